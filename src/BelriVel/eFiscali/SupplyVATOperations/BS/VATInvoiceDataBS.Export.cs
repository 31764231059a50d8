/*
 * Builds, checks, writes and uploads the XML files of an invoice-data communication and of its
 * total cancellation, keeping one sending row per file in VATInvoiceDataFileSendings. Export and
 * send both refuse to run once any invoice row carries a FileId from an earlier upload. Otherwise
 * they clear the row list and regenerate the issued and received files. Export writes each file
 * into the configured folder, while send hands the rows to SendToAgyo, which stores the returned
 * ids, dates and notes back on each row. Cancellation builds one ANN document per uploaded,
 * non-rejected file, optionally checks it against embedded XSD schemas through the shared
 * xmlValidationMessages list, and then sets Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.VATInvoiceDataFileComunication;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using System.Xml.Schema;
using System.Xml;
using System.IO;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Elaboration;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, IProgressElaborationEvent
    {
        /// <summary>
        /// Restituisce le date di inizio e fine periodo
        /// </summary>
        /// <param name="year">Anno.</param>
        /// <param name="period">Periodo.</param>
        /// <param name="minDate">Data minima.</param>
        /// <param name="maxDate">Data massima.</param>
        public static void DetermineMinMaxDatePeriod(VATInvoiceDataPeriod period, out AlrilixDate minDate, out AlrilixDate maxDate, int year)
        {
            int minMonth, maxMonth;
            // Both outputs start as Null so they are assigned on every path before the helper
            // calls overwrite them.
            minDate = maxDate = AlrilixDate.Null;

            // Determinazione intervallo da comprare
            DetermineMinMaxMonthPeriod(out minMonth, out maxMonth, period);

            // The month range from DetermineMinMaxMonthPeriod becomes a date range: minDate comes
            // from Period.GetFirstDate for the first month and maxDate from Period.GetLastDate for
            // the last month, both in the given year.
            minDate = BelriVel.eFiscali.SharedObjects.BS.Period.GetFirstDate(year, minMonth);
            maxDate = BelriVel.eFiscali.SharedObjects.BS.Period.GetLastDate(year, maxMonth);
        }

        /// <summary>
        /// Restituisce le date di inizio e fine periodo
        /// </summary>
        /// <param name="year">Anno.</param>
        /// <param name="period">Periodo.</param>
        /// <param name="minDate">Data minima.</param>
        /// <param name="maxDate">Data massima.</param>
        public void DetermineMinMaxDatePeriod(VATInvoiceDataPeriod? period, out AlrilixDate minDate, out AlrilixDate maxDate, int year)
        {
            // A null period falls back to this communication's own Period, so callers can omit it
            // and still get the range of the current record.
            if(!period.HasValue)
            {
                period = this.Period;
            }

            DetermineMinMaxDatePeriod(period.Value, out minDate, out maxDate, year);
        }

        #region "XML validation"

        /// <summary>
        /// Validation errors do not throw here because a ValidationEventHandler is attached; each
        /// problem is collected instead, and callers read xmlValidationMessages.Count afterwards.
        /// Malformed XML that cannot be parsed still throws, and
        /// CreateTotalCancellationFileSendingRow catches that case.
        /// </summary>
        private void ValidateTelematicXml(string xml)
        {
            // The list is shared across calls, so it must be emptied first or messages from the
            // previous file would count against this one.
            this.xmlValidationMessages.Clear();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            // Warnings are reported as well, so a file that produces only warnings still leaves
            // the list non-empty and is not marked validated.
            settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema | System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation | System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationEventHandler += new ValidationEventHandler(ValidationEventHandler);
            // The manifest resource names are read once and reused for both schema lookups.
            var resourceNames = new List<string>(Assembly.GetExecutingAssembly().GetManifestResourceNames());
            settings.Schemas.Add(this.GetXmlSchema("DatiFattura_v2.1.1.xsd", resourceNames));
            settings.Schemas.Add(this.GetXmlSchema("xmldsig-core-schema.xsd", resourceNames));
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                // Reading to the end is what drives the validation; the content itself is not
                // used.
                while (reader.Read()) { }
            }
        }

        /// <summary>
        /// Each message starts with the severity, followed by the line and position and, when a
        /// source element is available, its ancestor path. For example: "ERROR: text   Linea: 3
        /// Posizione: 5   XmlPath: A-&gt;B".
        /// </summary>
        private void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            string message = string.Empty;
            if (e.Severity == XmlSeverityType.Warning)
            {
                message = "WARNING: ";
            }
            else if (e.Severity == XmlSeverityType.Error)
            {
                message = "ERROR: ";
            }
            message += e.Message;

            XmlSchemaValidationException exception = e.Exception as XmlSchemaValidationException;
            if (exception != null)
            {
                message += "   Linea: " + exception.LineNumber + " Posizione: " + exception.LinePosition;
                XmlElement xmlElement = (XmlElement)exception.SourceObject;
                if (xmlElement != null)
                {
                    string xmlPath = this.GetXmlPath(xmlElement);
                    message += "   XmlPath: " + xmlPath;
                }
            }

            this.xmlValidationMessages.Add(message);
        }

        /// <summary>
        /// Takes the first embedded resource whose name ends with xsdName. XmlSchema.Read is given
        /// no handler, so an invalid schema throws instead of being skipped.
        /// </summary>
        private XmlSchema GetXmlSchema(string xsdName, List<string> resourceNames)
        {
            var uriString = resourceNames.Find((x) => x.EndsWith(xsdName));
            StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(uriString));
            XmlSchema s = XmlSchema.Read(reader, null);
            return s;
        }

        /// <summary>
        /// The walk climbs parents until it reaches a node whose own parent is null, so the
        /// document node is left out. For C inside B inside root A the result is "A-&gt;B-&gt;C".
        /// </summary>
        private string GetXmlPath(XmlElement xmlElement)
        {
            var path = string.Empty;
            var parent = xmlElement.ParentNode;
            path = xmlElement.Name;
            while (parent.ParentNode != null)
            {
                path = parent.Name + "->" + path;
                parent = parent.ParentNode;
            }
            return path;
        }
        #endregion

        #region "Export file xml"

        public VATInvoiceDataExportResult[] ExportTelematicFiles()
        {
            // The ProtectKey year check on VATYear runs before any state is touched, so a failure
            // leaves the sending rows unchanged.
            ProtectKey.CheckInvoiceDataCommunicationYear((int)this.VATYear);

            // Once any row has a FileId, some file has already been uploaded. Regenerating would
            // discard the record of that upload, so the export stops.
            if (this.VATInvoiceDataFileSendings.Where(p => !string.IsNullOrEmpty(p.FileId)).Count() > 0)
            {
                throw new Exception("Operazione non ammessa perchè esistono dei file che risultano già inviati");
            }

            // Removing from the end keeps the remaining indices valid while the list shrinks.
            for (int i = VATInvoiceDataFileSendings.Count - 1; i >= 0; i--)
            {
                this.VATInvoiceDataFileSendings.RemoveAt(i);
            }

            // The issued file is generated before the received file, and each gets its own result
            // entry.
            return new VATInvoiceDataExportResult[] { ExportTelematicFile(VATInvoiceDataType.Issued)
                                                    , ExportTelematicFile(VATInvoiceDataType.Received)  };
        }

        private VATInvoiceDataExportResult ExportTelematicFile(VATInvoiceDataType documentType)
        {
            // The result label is chosen from the document type, so a maintainer reading the
            // output can tell which set the files came from.
            VATInvoiceDataExportResult result = new VATInvoiceDataExportResult(documentType == VATInvoiceDataType.Issued ? "Fatture emesse" : "Fatture ricevute");
            var sendings = this.GenerateTelematicFile(documentType);
            foreach (var sending in sendings)
            {
                var xml = sending.FileContent;
                var fileName = sending.FileName;

                // The folder comes from configuration and is created if it is missing. A new
                // StreamWriter on the same name overwrites any earlier file there.
                var path = this.ApplConf.GetPathVATInvoiceDataFile();
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                var fullFileName = Path.Combine(path, fileName);
                using (StreamWriter sw = new StreamWriter(fullFileName))
                {
                    sw.Write(xml);
                    sw.Close();
                }

                // Each written path is paired with that row's validation messages so the caller
                // can show problems per file.
                result.AddFile(fullFileName, sending.ValidationMessages);
            }

            return result;
        }

        /// <summary>
        /// This uses the same write loop as ExportTelematicFile but reports each row's Note instead
        /// of validation messages.
        /// </summary>
        public VATInvoiceDataTotalCancellationResult ExportTotalCancellation()
        {
            var result = new VATInvoiceDataTotalCancellationResult();
            var sendings = this.GenerateTotalCancellation();
            foreach (var sending in sendings)
            {
                var xml = sending.FileContent;
                var fileName = sending.FileName;

                var path = this.ApplConf.GetPathVATInvoiceDataFile();
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                var fullFileName = Path.Combine(path, fileName);
                using (StreamWriter sw = new StreamWriter(fullFileName))
                {
                    sw.Write(xml);
                    sw.Close();
                }

                result.AddFile(fullFileName, sending.Note);
            }

            // Canceled is set only after every file is written. If there is nothing to cancel,
            // CreateAnnullamentoDatiFattura throws first and the flag stays as it was.
            this.Canceled = true;
            return result;
        }

        private IEnumerable<VATInvoiceDataFileSending> GenerateTotalCancellation()
        {
            bool saveChanges = false;

            // Rows that pass filterCanceled and were never uploaded are dropped first, so a
            // repeated run rebuilds them instead of stacking duplicates.
            var datiFattureToRemove = VATInvoiceDataFileSendings.Where(filterCanceled).Where(p => string.IsNullOrEmpty(p.FileId)).ToList();
            foreach (var datiFatturaToRemove in datiFattureToRemove)
                this.VATInvoiceDataFileSendings.Remove(datiFatturaToRemove);

            List<VATInvoiceDataFileSending> sendings = new List<VATInvoiceDataFileSending>();

            // One cancellation document is built per uploaded invoice file that was not rejected.
            var datiFatture = CreateAnnullamentoDatiFattura();
            foreach (var datiFattura in datiFatture)
            {
                // The flag is reset for each document, so one skipped file does not stop the rest.
                saveChanges = true;
                var sendingRow = CreateTotalCancellationFileSendingRow(datiFattura);

                // Individuazione riga inviata
                var originalSending = VATInvoiceDataFileSendings.Where(p => p.CanceledFileName == sendingRow.CanceledFileName).FirstOrDefault();

                // A row already cancelling the same file means a cancellation exists. When that
                // earlier one was rejected (Scartato_da_SdR), it is marked as replaced and the new
                // row is kept; otherwise the new row is dropped so the same file is not cancelled
                // twice.
                if (originalSending != null)
                {
                    if (originalSending.FileState == VATInvoiceDataFileStatus.Scartato_da_SdR)
                    {
                        // Il file precedentemente inviato e stato scartato da SdR, va agiunta la parte che indica la sostituzione con il file corrente
                        originalSending.Note = ReplacedByFile + " " + sendingRow.FileName;
                    }
                    else
                    {
                        saveChanges = false;
                    }
                }

                if (saveChanges)
                {
                    // Kept rows join the persistent list and the returned list; skipped rows join
                    // neither.
                    this.VATInvoiceDataFileSendings.Add(sendingRow);
                    sendings.Add(sendingRow);
                }
            }

            return sendings;
        }
        #endregion

        /// <summary>
        /// The document is serialised through CreateDatiFatturaStream and decoded as UTF-8. The
        /// file being cancelled is then found by matching its FileId to the ANN IdFile.
        /// </summary>
        private VATInvoiceDataFileSending CreateTotalCancellationFileSendingRow(DatiFatturaType datiFattura)
        {
            MemoryStream stream = CreateDatiFatturaStream(datiFattura);
            var xml = System.Text.Encoding.UTF8.GetString(stream.ToArray());

            ANNType ann = (ANNType)datiFattura.Item;
            var fileName = ann.FileName;
            // Ricerca del file da annullare tramite FileId
            var canceledSending = VATInvoiceDataFileSendings.Where(p => p.FileId == ann.IdFile).FirstOrDefault();

            // Annullamento
            var sendingRow = VATInvoiceDataFileSendings.NewItem();
            // The new row's generation type mirrors the cancelled file: Fatture_emesse becomes
            // Annullamento_emesse and Fatture_ricevute becomes Annullamento_ricevute.
            if (canceledSending.FileGenerationType == VATInvoiceDataFileGenerationType.Fatture_emesse)
            {
                sendingRow.FileGenerationType = VATInvoiceDataFileGenerationType.Annullamento_emesse;
            }
            else if (canceledSending.FileGenerationType == VATInvoiceDataFileGenerationType.Fatture_ricevute)
            {
                sendingRow.FileGenerationType = VATInvoiceDataFileGenerationType.Annullamento_ricevute;
            }

            sendingRow.FileName = fileName;
            sendingRow.FileGenerationDate = DateTime.Now;
            sendingRow.FileContent = xml;
            sendingRow.Note = "Il file generato annulla il file " + canceledSending.FileName + " con Id AdE " + canceledSending.FileId;
            sendingRow.CanceledFileName = canceledSending.FileName;
            // FileValidated is set true only when XSD checking is enabled and yields no messages.
            // In every other case the reason is appended to Note, and SendToAgyo will then refuse
            // rows whose FileValidated is false.
            if(this.ApplConf.GetVATInvoiceDataXsdValidation())
            {
                try
                {
                    ValidateTelematicXml(xml);
                    if (xmlValidationMessages.Count <= 0)
                    {
                        sendingRow.FileValidated = true;
                    }
                    else
                    {
                        sendingRow.Note += "\r\nElenco errori di validazione del file xml:";
                        foreach (var xmlValidationMessage in xmlValidationMessages)
                        {
                            sendingRow.Note += "\r\n" + xmlValidationMessage;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sendingRow.Note += "\r\nNon è stato possibile eseguire la validazione del file xml - " + ex.Message;
                }
            }
            else
            {
                sendingRow.Note += "\r\nValidazione formale con XSD non prevista nei parametri di configurazione";
            }

            return sendingRow;
        }

        private List<DatiFatturaType> CreateAnnullamentoDatiFattura()
        {

            var result = new List<DatiFatturaType>();
            #region "Annullamento emesse"
            // Both issued and received rows are selected, but only those that were uploaded
            // (non-empty FileId) and not rejected.
            var issuedSendings = this.VATInvoiceDataFileSendings.Where(p =>
                                                                        (p.FileGenerationType == VATInvoiceDataFileGenerationType.Fatture_emesse
                                                                         || p.FileGenerationType == VATInvoiceDataFileGenerationType.Fatture_ricevute)
                                                                         && !string.IsNullOrEmpty(p.FileId)
                                                                        && p.FileState != VATInvoiceDataFileStatus.Scartato_da_SdR);

            // With no eligible file the method throws, so callers never receive an empty
            // cancellation set.
            if (issuedSendings.Count() > 0)
            {
                foreach (var issuedSending in issuedSendings)
                {
                    var datiFattura = new DatiFatturaType();
                    datiFattura.DatiFatturaHeader = new DatiFatturaHeaderType();
                    // The declarant block is added only when a subscriber fiscal code exists and
                    // differs from the communication's own FiscalCode.
                    if (!string.IsNullOrEmpty(this.SubscriberFiscalCode) && this.SubscriberFiscalCode != this.FiscalCode)
                    {
                        datiFattura.DatiFatturaHeader.Dichiarante = new BelriVel.eFiscali.VATInvoiceDataFileComunication.DichiaranteType() { CodiceFiscale = this.SubscriberFiscalCode, Carica = this.PositionCode };
                    }

                    var ann = new BelriVel.eFiscali.VATInvoiceDataFileComunication.ANNType();
                    // Each cancellation gets a fresh file name from BuildTelematicFileName, while
                    // IdFile points at the uploaded file it cancels.
                    ann.FileName = this.BuildTelematicFileName();
                    ann.IdFile = issuedSending.FileId;
                    datiFattura.Item = ann;
                    result.Add(datiFattura);
                }
            }
            else
            {
                throw new Exception("Non ci sono file da annullare");
            }
            #endregion
            return result;
        }

        #region "Send file xml to AGYO"

        public bool SendTelematicFiles(out string resultDescription)
        {
            // The ProtectKey year check runs before any other test or change.
            ProtectKey.CheckInvoiceDataCommunicationYear((int)this.VATYear);
            // Fix 03/04/2017 -> #158 : Non e' ammesso l'invio di una comunicazione gia' annullata.
            // In questo caso, il BS segnala un errore dando indicazioni per passare in modalita' variazione.
            if (this.Canceled == true)
            {
                // A communication already marked Canceled cannot be sent again.
                throw new Exception("Attenzione, operazione non ammessa, la comunicazione è già stata precedentemente annullata");
            }

            var fatture = this.VATInvoiceDataFileSendings.Where(p =>
                                                                        (p.FileGenerationType == VATInvoiceDataFileGenerationType.Fatture_emesse
                                                                         || p.FileGenerationType == VATInvoiceDataFileGenerationType.Fatture_ricevute));
            // Only invoice rows are checked for a FileId, yet the loop below then clears every
            // row, cancellation rows included.
            if (fatture.Where(p => !string.IsNullOrEmpty(p.FileId)).Count() > 0)
            {
                throw new Exception("L'upload non può essere eseguito perchè esistono dei file che risultano già inviati");
            }

            for (int i = VATInvoiceDataFileSendings.Count - 1; i >= 0; i--)
            {
                this.VATInvoiceDataFileSendings.RemoveAt(i);
            }

            // The returned sequences are not used here; the upload below takes its rows from
            // VATInvoiceDataFileSendings.
            this.GenerateTelematicFile(VATInvoiceDataType.Issued);
            this.GenerateTelematicFile(VATInvoiceDataType.Received);

            var result = this.SendToAgyo(this.VATInvoiceDataFileSendings, out resultDescription);
            return result;
        }

        private bool SendToAgyo(IEnumerable<VATInvoiceDataFileSending> sendings, out string resultDescription)
        {
            bool result = false;
            bool sendingsDone = false;
            resultDescription = "Upload file su LorbeZo\r\n";
            // This check is all-or-nothing: a single row not marked validated stops the upload
            // before any file leaves.
            if(sendings.Where(p=>p.FileValidated == false).Count() > 0)
            {
                throw new Exception("L'upload non può essere eseguito perchè esiste almeno un file che risulta non avere superato i controlli formali previsti dall'xsd");
            }

            string representativeFiscalCode = null;
            // The representative's fiscal code is sent only when the multisend setting is on;
            // otherwise null is passed.
            if (this.ApplConf.GetAgyoMultisendService())
            {
                representativeFiscalCode = this.RepresentativeFiscalCode;
            }

            AgyoConnector agyoConnector = new AgyoConnector(this.ConnectionInstance, this.InfoSystemInstance);
            SendTelematicFileResult agyoResult;
            foreach (VATInvoiceDataFileSending sending in sendings)
            {
                agyoResult = agyoConnector.SendTelematicFile(sending.FileName, sending.FileContent, this.FiscalCode, representativeFiscalCode);

                // The result becomes true as soon as one upload succeeds, duplicates included. It
                // stays false when every upload fails or there are no rows.
                if (agyoResult.IsOK)
                {
                    if (agyoResult.IsDuplicateFile)
                    {
                        resultDescription += "\r\nIl File " + sending.FileName + " risulta già caricato su LorbeZo. Il file verrà collegato all'invio precedente.";
                        result = true;
                    }
                    else
                    {
                        resultDescription += "\r\nFile " + sending.FileName + " inviato su LorbeZo.";
                        result = true;
                    }
                }
                else
                {
                    resultDescription += "\r\nFile " + sending.FileName + " - ci sono errori:\r\n" + agyoResult.Description;
                }

                // The response fields are stored on the row whether the upload succeeded or not,
                // so a failed upload can still record whatever FileId the connector returned.
                sending.FileId = agyoResult.IdFile;
                sending.HubId = agyoResult.HubId;
                sending.HubLink = agyoResult.HubLink;
                sending.FileSendingDate = agyoResult.TransmissionDate;
                sending.Note += "\r\n" + agyoResult.Description + "; HubId=" + agyoResult.HubId;
                sendingsDone = true;
            }

            // This message is added only when the sequence was empty.
            if (!sendingsDone)
            {
                resultDescription += "\r\nNon ci sono file da inviare su LorbeZo";
            }

            return result;
        }

        public bool SendTotalCancellation(out string resultDescription)
        {
            // Fix 03/04/2017 -> #158 : Non e' ammesso l'invio di una comunicazione gia' annullata.
            // In questo caso, il BS segnala un errore dando indicazioni per passare in modalita' variazione.
            // Fix 09/08/2018 - Aggiunta la condizione per verificare che il file sia stato scartato
            if (this.Canceled == true && this.VATInvoiceDataFileSendings.Count > 0
                && this.VATInvoiceDataFileSendings.Where(filterCanceled)
                .Where(p=> string.IsNullOrEmpty(p.FileId) || (p.FileState == VATInvoiceDataFileStatus.Scartato_da_SdR && !p.Note.Contains(ReplacedByFile))).Count() == 0)
            {
                // A new cancellation is refused when the communication is already Canceled and has
                // rows, and no row passing filterCanceled is either not uploaded or rejected
                // without a replacement note. A rejected cancellation can therefore be retried.
                throw new Exception("Attenzione, operazione non ammessa, la comunicazione è già stata precedentemente annullata");
            }
            // FINE FIX

            var sendings = GenerateTotalCancellation();

            // SendToAgyo throws when any new row failed validation, and in that case Canceled is
            // left unchanged.
            bool result = SendToAgyo(sendings, out resultDescription);

            // The flag is set even when every upload reported errors, since only exceptions stop
            // this line.
            this.Canceled = true;
            return result;
        }
        #endregion
        public AlrilixDataReader CalculateTotalIssuedRows(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
        {
            // This passes the current connection, system info and transaction to the data layer
            // and returns its reader unchanged. The caller owns the reader.
            return this.BusinessObjectDataLayerInstance.CalculateTotalIssuedRows(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, supplyProgr, supplyRowProgr);
        }

        public AlrilixDataReader CalculateTotalReceivedRows(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
        {
            // This mirrors CalculateTotalIssuedRows for received invoices, using the same
            // connection, system info and transaction.
            return this.BusinessObjectDataLayerInstance.CalculateTotalReceivedRows(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, supplyProgr, supplyRowProgr);
        }

        public event SupplyCreatedEventHandler SupplyCreatedEventHandler;
    }
}
