using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public abstract class DataImportVATRows : IDataImport
	{
        private Connection connection;
        private InfoSystem infoSystem;
        private ISource source;
        private CompanyBS companyBS;
        private VATAttachmentRowBS vatAttachmentRowBS;
        private VATDataBS vatDataBS;
        private List<VATRegisterBS> vatRegistersBSList;

        public abstract IVATAttachmentRowRec CreateTypedRecord();

		protected DataImportVATRows(Connection connection, InfoSystem infoSystem)
		{
            Connection = connection;
            InfoSystem = infoSystem;
		}

        protected Connection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                connection = value;
            }
        }

        protected InfoSystem InfoSystem
        {
            get
            {
                return infoSystem;
            }
            set
            {
                infoSystem = value;
            }
        }

        /// <summary>
        /// Esecuzione della funzioni di import dati secondo ASCII
        /// </summary>
        /// <param name="dataImportParams"></param>
        public void Execute(DataImportParams dataImportParams)
		{
            companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);

			CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = dataImportParams.Year;
			companyKey.CompanyCode = dataImportParams.CompanyCode;
			companyBS.Read(companyKey);

            if (companyBS.CurrentKey != null)
            {
                // Inizializzazione della Business di alimentazione della registrazione
                if (dataImportParams.Year < 2017)
                {
                    vatAttachmentRowBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, connection, infoSystem, null); vatAttachmentRowBS.AutoDecodField = false;
                    vatAttachmentRowBS.AutoValidateField = false;
                    vatAttachmentRowBS.AutoValidateRow = false;
                    vatAttachmentRowBS.UseCompanyDataCache = false;
                }
                else
                {
                    vatDataBS = (VATDataBS)BusinessObjectFactory.CreateInstance(typeof(VATDataBS).FullName, connection, infoSystem, null); vatDataBS.AutoDecodField = false;
                    vatDataBS.AutoValidateField = false;
                    vatDataBS.AutoValidateRow = false;
                    vatDataBS.UseCompanyDataCache = false;
                }

                VATRegisterBS vatRegisterBS = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem, null);
                vatRegistersBSList = vatRegisterBS.GetAllVATRegisters(companyKey.CompanyCode, companyKey.VATYear);

                // Esecuzione dell'importazione
                source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);
                if (source != null)
                {
                    ImportVATRows(dataImportParams);
                    // In caso di esecuzione da un contesto applicativo diverso da quello specifico,
                    // non effettua il salvataggio sulla società delle date di fine importazione, in
                    // nel caso di operazioni di "Nuova importazione" o "Aggiornamento dati".
                    if (dataImportParams.ApplicationModule == ApplicationModules.SupplyVATOperations)
                    {
                        // Impostazione della data massima di importazione ed aggiornamento dati sulla Società.
                        if (dataImportParams.Year < 2017)
                        {
                            AlrilixDate oldBLLastImportDate = companyBS.BLLastImportDate;
                            if (oldBLLastImportDate.IsNull || (dataImportParams.Parent.DateTo > companyBS.BLLastImportDate))
                            {
                                companyBS.BLLastImportDate = dataImportParams.Parent.DateTo;
                            }
                        }
                        else
                        {
                            AlrilixDate oldVATDataLastImportDate = companyBS.VATDataLastImportDate;
                            if (oldVATDataLastImportDate.IsNull || (dataImportParams.Parent.DateTo > companyBS.VATDataLastImportDate))
                            {
                                companyBS.VATDataLastImportDate = dataImportParams.Parent.DateTo;
                            }
                        }

                        AlrilixDate oldLastImportDate = companyBS.LastImportDate;
                        if (oldLastImportDate.IsNull || DateTime.Now > companyBS.LastImportDate)
                        {
                            companyBS.LastImportDate = DateTime.Now;
                        }
                    }
                    companyBS.Save();
                }
                else
                {
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "Impossibile creare l'oggetto sorgente");
                }
            }
            else
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, dataImportParams.DataTypeName + " Import non eseguito : Anno [" + companyKey.VATYear.ToString() + "] azienda [" +
                    companyKey.CompanyCode + "] inesistente.");
            }
		}

        /// <summary>
        /// Import delle attachments rows
        /// </summary>
        /// <param name="dataImportParams"></param>
        private void ImportVATRows(DataImportParams dataImportParams)
        {
            string errorMessage = string.Empty;
            int recRead = 0;
            int recWrite = 0;
            int recWriteVATDataRows = 0;

            // Apertura del file sorgente
            ApplicationConfigurations appConfiguration = new ApplicationConfigurations(connection, infoSystem);
            source.Open(appConfiguration.GetUseDefaulEncodingOnImportFileAscii()); // Ticket 26593

            // Rec dichiarabile al di fuori del ciclo per motivi prestazionali
            IVATAttachmentRowRec vatAttachmentRowRec = CreateTypedRecord();

            int docCumulative;
            if (dataImportParams.Year < 2017)
            {
                docCumulative = vatAttachmentRowBS.GetMaxDocCumulative(companyBS.CompanyCode, companyBS.VATYear);
            }
            else
            {
                docCumulative = vatDataBS.GetMaxDocCumulative(companyBS.CompanyCode, companyBS.VATYear);
            }
            int docCumulativeRow = 1;
            string oldGroupIdentifier = string.Empty;
            string currentGroupIdentifier = string.Empty;
            int recordNumber = 0;
            string currentRecordingNumber = string.Empty;
            AlrilixDate currentRecordingDate = (string)null;

            bool updateDateVariation = false; // Solo periodi < 2017
            AlrilixDate lastDateUpdated = new AlrilixDate(dataImportParams.CustomData["UpdateFromDate"]);
            if (!lastDateUpdated.IsNull && lastDateUpdated < companyBS.BLLastImportDate && dataImportParams.Year < 2017)
            {
                updateDateVariation = true;
            }

            // Se prevista la riimportazione totale, cancello prima tutte le righe IVA importate da file
            bool reImportVATRowsVal = dataImportParams.Parent.ReImportVATRows && dataImportParams.Year < 2017;
            if (reImportVATRowsVal)
            {
                RemoveAllVATAttachmentRowParams removeAllVATAttachmentRowParams = new RemoveAllVATAttachmentRowParams();
                removeAllVATAttachmentRowParams.CompanyCode = companyBS.CompanyCode;
                removeAllVATAttachmentRowParams.VATYear = companyBS.VATYear;
                removeAllVATAttachmentRowParams.OnlyImportedData = true;
                vatAttachmentRowBS.RemoveNoBlackListRows(removeAllVATAttachmentRowParams);
            }

            bool saveSplittedVATData = false;
            try
            {
                while (source.MoveNext())
                {
                    recRead++;

                    vatAttachmentRowRec.Record = source.Current;
                    if (ValidateDocument(dataImportParams, vatAttachmentRowRec))
                    {
                        currentGroupIdentifier = BuildCurrentRecordingGroupIdentifier(vatAttachmentRowRec);

                        // Registrazione in testata
                        if (String.Compare(currentGroupIdentifier, oldGroupIdentifier) != 0)
                        {
                            docCumulative++;
                            if (dataImportParams.Year >= 2017)
                            {
                                if (saveSplittedVATData)
                                {
                                    WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
                                    vatDataBS.Save(ref warningMessageLogList);
                                    saveSplittedVATData = false;
                                }
                                vatDataBS.New();
                                ImportRecVATData(dataImportParams, vatAttachmentRowRec, docCumulative);
                                recWrite++;
                            }
                            docCumulativeRow = 1;
                        }
                        else
                        {
                            ++docCumulativeRow;
                        }

                        // Registrazione nelle righe
                        if (dataImportParams.Year >= 2017)
                        {
                            if (ImportRecVATDataRows(dataImportParams, vatAttachmentRowRec, docCumulative, docCumulativeRow))
                            {
                                saveSplittedVATData = true;
                                recWriteVATDataRows++;
                            }
                        }
                        else
                        {
                            if (ImportRecVATRows(dataImportParams, vatAttachmentRowRec, docCumulative, docCumulativeRow))
                            {
                                recWriteVATDataRows++;
                            }
                        }

                        oldGroupIdentifier = currentGroupIdentifier;
                        recordNumber = vatAttachmentRowRec.Record.Number;
                        currentRecordingNumber = vatAttachmentRowRec.RecordingNumber;
                        currentRecordingDate = vatAttachmentRowRec.RecordingDate;
                    }

                    // Aggiornamento delle date di variazione  -  Solo periodi minori del 2017
                    if (updateDateVariation)
                    {
                        if (ValidateDocumentForUpdate(dataImportParams, vatAttachmentRowRec, companyBS.BLLastImportDate))
                        {
                            if (UpdateRecVATRows(dataImportParams, vatAttachmentRowRec))
                            {
                                recWriteVATDataRows++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(currentRecordingNumber))
                {
                    errorMessage = string.Format("Record : {0} {1} Registrazione n. {2} del {3}", recordNumber, ex.Message, currentRecordingNumber, currentRecordingDate);
                }
                else
                {
                    errorMessage = string.Format("Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber,
                        vatAttachmentRowRec.RecordingDate);
                }
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, errorMessage);
                saveSplittedVATData = false;
            }

            // Salvataggio della riga nella tavola di appoggio 
            // Questo salvataggio viene effettuato prima del salvataggio delle rows in quanto la startRow viene ritrovata dopo.
            try
            {
                if (saveSplittedVATData && vatDataBS != null)
                {
                    WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
                    vatDataBS.Save(ref warningMessageLogList);
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(currentRecordingNumber))
                {
                    errorMessage = string.Format("Record : {0} {1} Registrazione n. {2} del {3}", recordNumber, ex.Message, currentRecordingNumber, currentRecordingDate);
                }
                else
                {
                    errorMessage = string.Format("Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber,
                        vatAttachmentRowRec.RecordingDate);
                }
                recWriteVATDataRows--;
                recWrite--;
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, errorMessage);
            }

            source.Close();
            if (dataImportParams.Year >= 2017)
            {
                errorMessage = string.Format("Totale record letti {0}. Scartati perchè non rientrano nell'intervallo di date o senza controparte cliente/fornitore {1}. Totale record scritti {2} ({3} testate per complessive {4} righe iva)",
                    recRead, recRead - recWriteVATDataRows, recWriteVATDataRows, recWrite, recWriteVATDataRows);

            }
            else
            {
                errorMessage = string.Format("Totale record letti {0}. Totale record scritti {1}", recRead, recWriteVATDataRows);
            }

            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, errorMessage);
        }

        // Creazione attributo portante per il raggruppamento
        private static string BuildCurrentRecordingGroupIdentifier(IVATAttachmentRowRec vatAttachmentRowRec)
        {
            string result = "{0} - {1} - {2} - {3} - {4}";
            return string.Format(result,
                vatAttachmentRowRec.RecordingDate,
                vatAttachmentRowRec.RecordingNumber,
                string.IsNullOrEmpty(vatAttachmentRowRec.ProtocolNumber) ? "" : vatAttachmentRowRec.ProtocolNumber,
                string.IsNullOrEmpty(vatAttachmentRowRec.DocumentNumber) ? "" : vatAttachmentRowRec.DocumentNumber,
                vatAttachmentRowRec.VATRegisterId);
        }

        /// <summary>
        /// IMPORTAZIONE RIGHE IVA
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <param name="vatAttachmentRowRec"></param>
        /// <param name="docCumulative"></param>
        /// <param name="docCumulativeRow"></param>
        private bool ImportRecVATRows(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec, int docCumulative, int docCumulativeRow)
        {
            bool imported = false;

            vatAttachmentRowBS.New();
            vatAttachmentRowBS.CompanyCode = companyBS.CompanyCode;
            vatAttachmentRowBS.VATYear = companyBS.VATYear;
            vatAttachmentRowBS.DocCumulative = docCumulative;
            vatAttachmentRowBS.DocCumulativeRow = docCumulativeRow;
            SetFields(dataImportParams, vatAttachmentRowRec);

            // Salvataggio della riga nella tavola di appoggio 
            WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
            vatAttachmentRowBS.Save(ref warningMessageLogList);

            imported = true;
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + vatAttachmentRowRec.Record.Number.ToString());

            return imported;
        }

        /// <summary>
        /// IMPORTAZIONE VATDATA.
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <param name="vatAttachmentRowRec">Dati di input importati</param>
        /// <param name="docCumulative">Numero cumulativo del documento</param>
        private bool ImportRecVATData(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec, int docCumulative)
        {
            bool imported = false;

            vatDataBS.VATYear = companyBS.VATYear;
            vatDataBS.CompanyCode = companyBS.CompanyCode;
            vatDataBS.DocCumulative = docCumulative;

            vatDataBS.RecordingDate = vatAttachmentRowRec.RecordingDate;
            vatDataBS.RecordingNumber = vatAttachmentRowRec.RecordingNumber;
            vatDataBS.SourceApplType = dataImportParams.SourceApplType;
            vatDataBS.SourceApplName = companyBS.SourceApplName;
            vatDataBS.LocationCode = vatAttachmentRowRec.LocationCode;
            vatDataBS.CompanyGroupCode = companyBS.CompanyGroupCode;
            vatDataBS.ReasonCode = vatAttachmentRowRec.ReasonCode;
            vatDataBS.CustSupplType = vatAttachmentRowRec.CustSupplType;
            vatDataBS.CustSupplCode = vatAttachmentRowRec.CustSupplCode;
            vatDataBS.ModelCode = companyBS.ModelCode;
            // Nel caso di data fiscale vuota si utilizza la data registrazione in sostituzione
            vatDataBS.VATDate = vatAttachmentRowRec.VATDate;
            if (vatDataBS.VATDate.IsNull)
            {
                vatDataBS.VATDate = vatDataBS.RecordingDate;
            }
            vatDataBS.DocumentDate = vatAttachmentRowRec.DocumentDate;
            vatDataBS.DocumentNumber = vatAttachmentRowRec.DocumentNumber;
            vatDataBS.ProtocolNumber = vatAttachmentRowRec.ProtocolNumber;
            vatDataBS.VATRegisterId = vatAttachmentRowRec.VATRegisterId;
            vatDataBS.ImportedFlag = true;

            imported = true;

            return imported;
        }

        /// <summary>
        /// IMPORTAZIONE VATDATAROWS.
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <param name="vatAttachmentRowRec">Dati di input importati</param>
        /// <param name="docCumulative">Numero cumulativo del documento</param>
        /// <param name="docCumulativeRow">Numero cumulativo della riga</param>
        private bool ImportRecVATDataRows(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec, int docCumulative, int docCumulativeRow)
        {
            bool imported = false;

            VATDataRows vatDataRows;

            vatDataRows = vatDataBS.VATDataRowss.NewItem();
            vatDataRows.CompanyCode = companyBS.CompanyCode;
            vatDataRows.CompanyGroupCode = companyBS.CompanyGroupCode;
            vatDataRows.DocCumulative = docCumulative;
            vatDataRows.DocCumulativeRow = docCumulativeRow;
            vatDataRows.SourceApplType = dataImportParams.SourceApplType;
            vatDataRows.VATYear = companyBS.VATYear;

            vatDataRows.VATCode = vatAttachmentRowRec.VATCode;
            vatDataRows.VATTaxable = vatAttachmentRowRec.VATTaxable;
            vatDataRows.VATAmount = vatAttachmentRowRec.VATAmount;

            try
            {
                vatDataRows.OperationType = (VATDataOperationType)vatAttachmentRowRec.OperationType;
            }
            catch (Exception)
            {
                vatDataRows.OperationType = VATDataOperationType.VatRegisterOperNormalAmount;
            }

            vatDataRows.ReverseChargeType = vatAttachmentRowRec.ReverseChargeType;
            vatDataBS.VATDataRowss.Add(vatDataRows);

            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + vatAttachmentRowRec.Record.Number.ToString());
            imported = true;

            return imported;
        }

        public static void CheckVatRowsExistence(Connection connection, InfoSystem infoSystem, ImportParams importParams, ReportResultManager repResMgr)
        {
            int recWrite = 0;

            VATAttachmentRowBS vatAttachmentBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, connection, infoSystem, null);

            foreach (CompanyImportParams item in importParams.CompaniesImportParams)
            {
                DataTypeParams dataTypeParams = item.GetDataType("REGIVA");
                if (dataTypeParams != null && dataTypeParams.IsSelectedForImport)
                {
                    recWrite = vatAttachmentBS.GetVatRowsCount(item.Year, item.CompanyCode, item.SourceApplType);
                    if (recWrite > 0)
                    {
                        string msg = "Azienda " + item.CompanyCode + " : " + recWrite.ToString() + " righe IVA.";
                        Exception ex = new Exception(msg);
                        repResMgr.Add(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Assegnazione dei campi della business
        /// </summary>
        private void SetFields(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec)
        {
            vatAttachmentRowBS.RecordingDate = vatAttachmentRowRec.RecordingDate;
            vatAttachmentRowBS.RecordingNumber = vatAttachmentRowRec.RecordingNumber;
            vatAttachmentRowBS.SourceApplType = dataImportParams.SourceApplType;
            vatAttachmentRowBS.LocationCode = vatAttachmentRowRec.LocationCode;

            vatAttachmentRowBS.CompanyGroupCode = companyBS.CompanyGroupCode;//UT32256

            vatAttachmentRowBS.CustSupplType = vatAttachmentRowRec.CustSupplType;
            vatAttachmentRowBS.CustSupplCode = vatAttachmentRowRec.CustSupplCode;
            vatAttachmentRowBS.BLCustSupplType = vatAttachmentRowRec.BLCustSupplType;

            vatAttachmentRowBS.BLCustSupplCode = vatAttachmentRowRec.BLCustSupplCode;
            vatAttachmentRowBS.VATCode = vatAttachmentRowRec.VATCode;
            vatAttachmentRowBS.ModelCode = companyBS.ModelCode;
            vatAttachmentRowBS.ReasonCode = vatAttachmentRowRec.ReasonCode;
            // Nel caso di data fiscale vuota si utilizza la data registrazione in sostituzione
            vatAttachmentRowBS.VATDate = vatAttachmentRowRec.VATDate;
            if (vatAttachmentRowBS.VATDate.IsNull)
            {
                vatAttachmentRowBS.VATDate = vatAttachmentRowBS.RecordingDate;
            }
            vatAttachmentRowBS.DocumentDate = vatAttachmentRowRec.DocumentDate;
            vatAttachmentRowBS.DocumentNumber = vatAttachmentRowRec.DocumentNumber;
            vatAttachmentRowBS.ProtocolNumber = vatAttachmentRowRec.ProtocolNumber;
            vatAttachmentRowBS.VATRegisterId = vatAttachmentRowRec.VATRegisterId;
            vatAttachmentRowBS.VATTaxable = vatAttachmentRowRec.VATTaxable;
            vatAttachmentRowBS.VATAmount = vatAttachmentRowRec.VATAmount;
            vatAttachmentRowBS.PreviousYearsChange = vatAttachmentRowRec.PreviousYearsChange;
            vatAttachmentRowBS.NonDeductVATPerc = vatAttachmentRowRec.NonDeductVATPerc;
            vatAttachmentRowBS.VariationNoteRefDate = vatAttachmentRowRec.VariationNoteRefDate;
            vatAttachmentRowBS.OperationType = vatAttachmentRowRec.OperationType;
            vatAttachmentRowBS.ImportedFlag = true;

            // Classificazione VAT Data (UT25224)
            vatAttachmentRowBS.C3UsageType = vatAttachmentRowRec.C3UsageType;
            vatAttachmentRowBS.VATSubjectType = vatAttachmentRowRec.VATSubjectType;
            vatAttachmentRowBS.ReceiptPaymentType = vatAttachmentRowRec.ReceiptPaymentType;
            vatAttachmentRowBS.GroupingCode = vatAttachmentRowRec.GroupingCode;
            vatAttachmentRowBS.PaymentType = vatAttachmentRowRec.PaymentType;
        }

        private bool ValidateCustSupplTypeAndDate(CompanyImportParams companyImportParams, IVATAttachmentRowRec vatAttachmentRowRec)
        {
            bool result = false;

            // Se l'indicatore clifor non è presente il record viene scartato
            if (string.IsNullOrEmpty(vatAttachmentRowRec.CustSupplCode) || (vatAttachmentRowRec.CustSupplType != CustSupplType.Customer && vatAttachmentRowRec.CustSupplType != CustSupplType.Supplyer))
            {
                string msg = string.Format("Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, "non importabile in quanto priva dell'indicatore clifor.", vatAttachmentRowRec.RecordingNumber,
                        vatAttachmentRowRec.RecordingDate);

                LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, msg);
                return result;
            }

            if (!string.IsNullOrEmpty(vatAttachmentRowRec.VATRegisterId))
            {
                VATRegisterType vatRegisterType = VATRegisterType.Sales;
                AlrilixBool vat74 = false;

                foreach (VATRegisterBS item in vatRegistersBSList)
                {
                    if (item.VATRegisterId == vatAttachmentRowRec.VATRegisterId)
                    {
                        vatRegisterType = item.VATRegisterType;
                        vat74 = item.VATSystem74;
                        break;
                    }
                }

                AlrilixBool intraMonthly = vat74 && vatRegisterType != VATRegisterType.Purchases;
                if (intraMonthly)
                {
                    if (vatAttachmentRowRec.VATDate >= companyImportParams.VATDataDateFrom && vatAttachmentRowRec.VATDate <= companyImportParams.VATDataDateTo)
                    {
                        result = true;
                    }
                }
                else
                {
                    if (((vatRegisterType != VATRegisterType.Purchases && vatAttachmentRowRec.DocumentDate >= companyImportParams.VATDataDateFrom && vatAttachmentRowRec.DocumentDate <= companyImportParams.VATDataDateTo)
                        || (vatRegisterType == VATRegisterType.Purchases && vatAttachmentRowRec.RecordingDate >= companyImportParams.VATDataDateFrom && vatAttachmentRowRec.RecordingDate <= companyImportParams.VATDataDateTo)))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        public virtual bool ValidateDocument(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec)
        {
            bool result = false;

            // I controlli non sono eseguiti se chiamata da creazione demo
            if (dataImportParams.ApplicationModule == ApplicationModules.SupplyVATOperations)
            {
                CompanyImportParams companyImportParams = dataImportParams.Parent;

                if (companyImportParams.DateFrom == new AlrilixDate("01/01/" + companyImportParams.Year.ToString()))
                {
                    if (companyImportParams.Year < 2017)
                    {
                        if ((vatAttachmentRowRec.RecordingDate >= companyImportParams.DateFrom && vatAttachmentRowRec.RecordingDate <= companyImportParams.DateTo)
                            || (vatAttachmentRowRec.RecordingDate < companyImportParams.DateFrom && !vatAttachmentRowRec.VATDate.IsNull && vatAttachmentRowRec.VATDate >= companyImportParams.DateFrom))
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        result = ValidateCustSupplTypeAndDate(companyImportParams, vatAttachmentRowRec);
                    }
                }
                else // Considero esclusivamente il periodo (anno compresa)
                {
                    if (companyImportParams.Year < 2017)
                    {
                        if (vatAttachmentRowRec.RecordingDate >= companyImportParams.DateFrom && vatAttachmentRowRec.RecordingDate <= companyImportParams.DateTo)
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        result = ValidateCustSupplTypeAndDate(companyImportParams, vatAttachmentRowRec);
                    }
                }

                if (companyImportParams.ReImportVATRows)
                {
                    bool blCheckResult = true;
                    CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);

                    CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();

                    // Verifica la presenza del codice black list nella CustomerSupplier
                    if (!string.IsNullOrEmpty(vatAttachmentRowRec.BLCustSupplCode))
                    {
                        // Verifica che il codice BlackList non sia esclusivo entro il periodo richiesto.
                        customerSupplierKey.CompanyCode = companyImportParams.CompanyCode;
                        customerSupplierKey.VATYear = companyImportParams.Year;
                        customerSupplierKey.SourceApplType = dataImportParams.SourceApplType;
                        customerSupplierKey.CustSupplType = vatAttachmentRowRec.BLCustSupplType;
                        customerSupplierKey.CustSupplCode = vatAttachmentRowRec.BLCustSupplCode;

                        customerSupplierBS.Read(customerSupplierKey);

                        if (customerSupplierBS.CurrentKey != null)
                        {
                            blCheckResult = customerSupplierBS.BelongToABlacklistCountry() ? !customerSupplierBS.BLExclusion.IsFalse : true;
                        }
                    }

                    /// Se il codice Blacklist non è presente si considera il CustSuppl al suo posto.
                    if (string.IsNullOrEmpty(vatAttachmentRowRec.BLCustSupplCode) && !string.IsNullOrEmpty(vatAttachmentRowRec.CustSupplCode))
                    {
                        // Verifica che il codice CustSuppl (Codice BlackList mancante) non sia esclusivo entro il periodo richiesto.
                        customerSupplierKey.CompanyCode = companyImportParams.CompanyCode;
                        customerSupplierKey.VATYear = companyImportParams.Year;
                        customerSupplierKey.SourceApplType = dataImportParams.SourceApplType;
                        customerSupplierKey.CustSupplType = vatAttachmentRowRec.CustSupplType;
                        customerSupplierKey.CustSupplCode = vatAttachmentRowRec.CustSupplCode;

                        customerSupplierBS.Read(customerSupplierKey);

                        if (customerSupplierBS.CurrentKey != null)
                        {
                            blCheckResult = customerSupplierBS.BelongToABlacklistCountry() ? !customerSupplierBS.BLExclusion.IsFalse : true;
                        }
                    }

                    result = result ? blCheckResult : false;
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        private bool UpdateRecVATRows(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec)
        {
            if (vatAttachmentRowRec.HaveC3UsageType || vatAttachmentRowRec.HaveVATSubjectType || vatAttachmentRowRec.HaveGroupingCode || vatAttachmentRowRec.HaveReceiptPaymentType || vatAttachmentRowRec.HavePaymentType)
            {
                UpdateStatement updateStatement = new UpdateStatement(vatAttachmentRowBS.Definition.VATAttachmentRow.DBName);
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, vatAttachmentRowBS.Definition.VATAttachmentRow_CompanyCode.DBName, CompareOperators.EqualTo, companyBS.CompanyCode);
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatAttachmentRowBS.Definition.VATAttachmentRow_VATYear.DBName, CompareOperators.EqualTo, vatAttachmentRowRec.VATYear);
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatAttachmentRowBS.Definition.VATAttachmentRow_RecordingDate.DBName, CompareOperators.EqualTo, vatAttachmentRowRec.RecordingDate);
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatAttachmentRowBS.Definition.VATAttachmentRow_RecordingNumber.DBName, CompareOperators.EqualTo, vatAttachmentRowRec.RecordingNumber);

                if (vatAttachmentRowRec.HaveC3UsageType)
                {
                    updateStatement.UpdatesList.SetValueToField(vatAttachmentRowBS.Definition.VATAttachmentRow_C3UsageType.DBName, vatAttachmentRowRec.C3UsageType);
                }
                if (vatAttachmentRowRec.HaveVATSubjectType)
                {
                    updateStatement.UpdatesList.SetValueToField(vatAttachmentRowBS.Definition.VATAttachmentRow_VATSubjectType.DBName, vatAttachmentRowRec.VATSubjectType);
                }
                if (vatAttachmentRowRec.HaveReceiptPaymentType)
                {
                    updateStatement.UpdatesList.SetValueToField(vatAttachmentRowBS.Definition.VATAttachmentRow_ReceiptPaymentType.DBName, vatAttachmentRowRec.ReceiptPaymentType);
                }
                if (vatAttachmentRowRec.HaveGroupingCode)
                {
                    if (vatAttachmentRowRec.GroupingCode != null)
                    {
                        updateStatement.UpdatesList.SetValueToField(vatAttachmentRowBS.Definition.VATAttachmentRow_GroupingCode.DBName, vatAttachmentRowRec.GroupingCode);
                    }
                    else
                    {
                        updateStatement.UpdatesList.SetValueToField(vatAttachmentRowBS.Definition.VATAttachmentRow_GroupingCode.DBName, DBNull.Value);
                    }
                }
                if (vatAttachmentRowRec.HavePaymentType)
                {
                    updateStatement.UpdatesList.SetValueToField(vatAttachmentRowBS.Definition.VATAttachmentRow_PaymentType.DBName, vatAttachmentRowRec.PaymentType);
                }
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.SetStatement(updateStatement, connection);
                    cmd.ExecuteNonQuery();
                }

                LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + vatAttachmentRowRec.Record.Number.ToString());
                return true;
            }
            return false;
        }

        public virtual bool ValidateDocumentForUpdate(DataImportParams dataImportParams, IVATAttachmentRowRec vatAttachmentRowRec, AlrilixDate lastImportDate)
        {
            bool result = false;
            AlrilixDate lastDateUpdated = new AlrilixDate(dataImportParams.CustomData["UpdateFromDate"]);

            if (dataImportParams.ApplicationModule == ApplicationModules.SupplyVATOperations)
            {
                if (!lastDateUpdated.IsNull)
                {
                    // Controllo negativo per variazioni di data e non le rimanenti modifiche
                    if (vatAttachmentRowRec.RecordingDate >= lastDateUpdated && vatAttachmentRowRec.RecordingDate <= lastImportDate)
                    {
                        result = true;
                    }
                    else
                    {
                        AlrilixDate vatDate = vatAttachmentRowRec.VATDate;
                        if (!vatDate.IsNull && vatAttachmentRowRec.VATDate >= lastDateUpdated && vatAttachmentRowRec.VATDate <= lastImportDate)
                        {
                            result = true;
                        }

                        if (!result)
                        {
                            if (!vatAttachmentRowRec.DocumentDate.IsNull && vatAttachmentRowRec.DocumentDate >= lastDateUpdated && vatAttachmentRowRec.DocumentDate <= lastImportDate)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            else
            {
                result = true;
            }

            return result;
        }
	}
}
