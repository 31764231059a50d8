using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// File XML della comunicazione liquidazioni periodiche IVA (fornitura IVP): generazione, esportazione su disco
    /// e invio tramite l'hub.
    /// </summary>
    public partial class VATFileComunicationBS
    {
        private const string IvpNamespace = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp";
        private const string CodiceFornitura = "IVP18";

        /// <summary>
        /// Genera il file XML della comunicazione (nome IT + codice fiscale + _LI_ + progressivo) e ne riporta i controlli.
        /// </summary>
        public void GenerateTelematicFile(out string[] listOfFileControllsFound)
        {
            if (this.progressiveNumbers == null)
            {
                this.progressiveNumbers = new ProgressiveNumbers(this.ConnectionInstance);
            }
            this.xmlValidationMessages.Clear();
            if (string.IsNullOrEmpty(this.TaxPayerFiscalCode))
                this.xmlValidationMessages.Add("Codice fiscale del contribuente non indicato");
            if (string.IsNullOrEmpty(this.TaxPayerVATRegNo))
                this.xmlValidationMessages.Add("Partita IVA del contribuente non indicata");
            if (this.VATFileComunicationRowss == null || this.VATFileComunicationRowss.Count == 0)
                this.xmlValidationMessages.Add("La comunicazione non ha moduli (righe VP)");

            this.FileName = "IT" + (this.TaxPayerFiscalCode ?? string.Empty).ToUpper() + "_LI_" + this.progressiveNumbers.CalculateNextValue() + ".xml";
            this.FileContent = this.BuildFileContent();
            this.FileGenerationDate = DateTime.Now;
            this.FileValidated = this.xmlValidationMessages.Count == 0;
            listOfFileControllsFound = this.xmlValidationMessages.ToArray();
        }

        /// <summary>
        /// Genera il file e lo scrive nella cartella delle comunicazioni elettroniche; restituisce il percorso del file.
        /// </summary>
        public string ExportTelematicFile(out string[] listOfFileControllsFound)
        {
            this.GenerateTelematicFile(out listOfFileControllsFound);
            string path = this.ApplConf.GetPathVATInvoiceDataFile();
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string fullFileName = Path.Combine(path, this.FileName);
            File.WriteAllText(fullFileName, this.FileContent);
            return fullFileName;
        }

        /// <summary>
        /// Genera il file e lo invia all'hub (l'intermediario e' il trasmittente se previsto l'invio multiplo).
        /// </summary>
        public bool SendTelematicFile(out string[] listOfFileControllsFound, out string infoSent, out bool thereAreErrors, out bool fileAlreadySentToAgy)
        {
            if (!string.IsNullOrEmpty(this.IdFile))
            {
                throw new Exception("L'invio non può essere eseguito perchè il file risulta già inviato");
            }
            this.GenerateTelematicFile(out listOfFileControllsFound);
            if (!this.FileValidated.IsTrue)
            {
                throw new Exception("L'invio non può essere eseguito perchè il file non ha superato i controlli formali");
            }
            string representativeFiscalCode = this.ApplConf.GetAgyoMultisendService() ? this.RepresentativeFiscalCode : null;
            SendTelematicFileResult result = new AgyoConnector(this.ConnectionInstance, this.InfoSystemInstance)
                .SendTelematicFile(this.FileName, this.FileContent, this.TaxPayerFiscalCode, representativeFiscalCode);
            this.IdFile = result.IdFile;
            this.HubId = result.HubId;
            this.HubLink = result.HubLink;
            this.TransmissionDate = result.TransmissionDate;
            this.AgyoConnectorMessage = result.Description;
            infoSent = result.Description;
            thereAreErrors = !result.IsOK;
            fileAlreadySentToAgy = result.IsDuplicateFile;
            return result.IsOK;
        }

        /// <summary>
        /// Alla lettura aggiorna lo stato dell'invio dall'hub (come i dati fattura) finche' non e' definitivo.
        /// </summary>
        protected override void ReadInternal(BelriVel.Framework.BusinessObjects.BaseBusinessKey key, bool readOnlyValidDate, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore)
        {
            base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);
            this.AgyoConnectorMessage = null;
            if (string.IsNullOrEmpty(this.HubId) || this.CommunicationState == VATInvoiceDataFileStatus.Scartato_da_SdR ||
                this.CommunicationState == VATInvoiceDataFileStatus.Validato_con_segnalazioni_da_SdR ||
                this.CommunicationState == VATInvoiceDataFileStatus.Validato_da_SdR)
            {
                return;
            }
            try
            {
                VATInvoiceDataFileStatus? status = new AgyoConnector(this.ConnectionInstance, this.InfoSystemInstance)
                    .GetTelematicFileState(this.TaxPayerFiscalCode, this.HubId).GetVATInvoiceDataFileStatus();
                if (status != this.CommunicationState)
                {
                    this.CommunicationState = status;
                    this.Save();
                }
            }
            catch (Exception ex)
            {
                this.AgyoConnectorMessage = "Si sono verificati errori in fase di aggiornamento stato invio su LorbeZo: " + ex.Message;
            }
        }

        private string BuildFileContent()
        {
            StringBuilder content = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter xml = XmlWriter.Create(new StringWriterUtf8(content), settings))
            {
                xml.WriteStartDocument();
                xml.WriteStartElement("iv", "Fornitura", IvpNamespace);
                xml.WriteStartElement("Intestazione", IvpNamespace);
                Element(xml, "CodiceFornitura", CodiceFornitura);
                xml.WriteEndElement();

                xml.WriteStartElement("Comunicazione", IvpNamespace);
                xml.WriteAttributeString("identificativo", ((int)this.SupplyProgr % 100000).ToString("00000"));
                xml.WriteStartElement("Frontespizio", IvpNamespace);
                Element(xml, "CodiceFiscale", this.TaxPayerFiscalCode);
                Element(xml, "AnnoImposta", this.VATYear.IsNull ? null : ((int)this.VATYear).ToString());
                Element(xml, "PartitaIVA", this.TaxPayerVATRegNo);
                Element(xml, "PIVAControllante", this.ParentCompanyVATRegNo);
                Element(xml, "UltimoMese", this.LastMonth.HasValue ? ((int)this.LastMonth.Value).ToString() : null);
                Element(xml, "LiquidazioneGruppo", Check(this.VATSettlementGroup));
                Element(xml, "CFDichiarante", this.RegistrantFiscalCode);
                Element(xml, "CodiceCaricaDichiarante", this.PositionCode);
                Element(xml, "CodiceFiscaleSocieta", this.RegistrantCompanyFiscalCode);
                Element(xml, "FirmaDichiarazione", "1");
                if (!string.IsNullOrEmpty(this.RepresentativeFiscalCode))
                {
                    Element(xml, "CFIntermediario", this.RepresentativeFiscalCode);
                    Element(xml, "ImpegnoPresentazione", this.CommitmentSubmission.HasValue ? ((int)this.CommitmentSubmission.Value).ToString() : null);
                    Element(xml, "DataImpegno", this.CommitmentDate.IsNull ? null : ((DateTime)this.CommitmentDate).ToString("ddMMyyyy", CultureInfo.InvariantCulture));
                    Element(xml, "FirmaIntermediario", "1");
                }
                xml.WriteEndElement();

                xml.WriteStartElement("DatiContabili", IvpNamespace);
                foreach (VATFileComunicationRows row in this.VATFileComunicationRowss.OrderBy(r => (int)r.FormNumber))
                {
                    xml.WriteStartElement("Modulo", IvpNamespace);
                    Element(xml, "NumeroModulo", row.FormNumber.IsNull ? null : ((int)row.FormNumber).ToString());
                    Element(xml, "Mese", row.Month != VATMonth.None ? ((int)row.Month).ToString() : null);
                    Element(xml, "Trimestre", row.Quarter != VATQuarter.None ? ((int)row.Quarter).ToString() : null);
                    Element(xml, "Subfornitura", Check(row.Subcontracting));
                    Element(xml, "EventiEccezionali", row.ExceptionalEvents.HasValue ? ((int)row.ExceptionalEvents.Value).ToString() : null);
                    Element(xml, "OperazioniStraordinarie", Check(row.ExtraordinaryOperation));
                    Element(xml, "TotaleOperazioniAttive", Amount(row.TotalActiveOperationsAmount));
                    Element(xml, "TotaleOperazioniPassive", Amount(row.TotalPassiveOperationsAmount));
                    Element(xml, "IvaEsigibile", Amount(row.ChargeableVATAmount));
                    Element(xml, "IvaDetratta", Amount(row.DeductedVATAmount));
                    Element(xml, "IvaDovuta", Amount(row.DueVATAmount));
                    Element(xml, "IvaCredito", Amount(row.CreditVATAmount));
                    Element(xml, "DebitoPrecedente", Amount(row.PreviousPeriodDebitAmount));
                    Element(xml, "CreditoPeriodoPrecedente", Amount(row.PreviousPeriodCreditAmount));
                    Element(xml, "CreditoAnnoPrecedente", Amount(row.PreviousYearCreditAmount));
                    Element(xml, "VersamentiAutoUE", Amount(row.PaymentCarUEAmount));
                    Element(xml, "CreditiImposta", Amount(row.TaxCreditsAmount));
                    Element(xml, "InteressiDovuti", Amount(row.QuarterlyDueInterestAmount));
                    Element(xml, "Acconto", Amount(row.DueDownPaymentAmount));
                    Element(xml, "ImportoDaVersare", Amount(row.PayableVATAmount));
                    Element(xml, "ImportoACredito", Amount(row.FinalCreditVATAmount));
                    Element(xml, "Metodo", row.MethodDueDownPaymentAmount.HasValue ? ((int)row.MethodDueDownPaymentAmount.Value).ToString() : null);
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndDocument();
            }
            return content.ToString();
        }

        /// <summary>Elemento scritto solo se ha un valore.</summary>
        private static void Element(XmlWriter xml, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                xml.WriteElementString(name, IvpNamespace, value);
            }
        }

        /// <summary>Casella: "1" se barrata.</summary>
        private static string Check(AlrilixBool value)
        {
            return value.IsTrue ? "1" : null;
        }

        /// <summary>Importo con la virgola e due decimali; nessun valore se zero.</summary>
        private static string Amount(AlrilixDecimal value)
        {
            if (value.IsNull || (decimal)value == 0m)
            {
                return null;
            }
            return decimal.Round((decimal)value, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');
        }

        private sealed class StringWriterUtf8 : StringWriter
        {
            public StringWriterUtf8(StringBuilder builder) : base(builder, CultureInfo.InvariantCulture) { }

            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }
    }
}
