using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Elaboration;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    // Controlli di testata delle fatture emesse / ricevute e tipo documento della fattura in generazione
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>,
        ITelematicSupply, IProgressElaborationEvent
    {
        private void ValidateInvoiceDataIssued(VATInvoiceDataIssued issued, int minMonth, int maxMonth)
        {
            // Le fatture emesse entrano nel periodo per data documento
            if (!IsDateInPeriod(issued.DocumentDate, minMonth, maxMonth))
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(issued) +
                    " - Data documento non compresa nel periodo della comunicazione"));
            }
            ValidateSubject(GetDocumentReference(issued), "cliente", issued.CompanyName, issued.Name, issued.Surname,
                issued.FiscalCode, issued.VATFiscalCodeId, issued.DocumentType);
        }

        private void ValidateInvoiceDataReceived(VATInvoiceDataReceived received, int minMonth, int maxMonth)
        {
            // Le fatture ricevute entrano nel periodo per data di registrazione
            if (!IsDateInPeriod(received.DocumentRegistrationDate, minMonth, maxMonth))
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(received) +
                    " - Data registrazione non compresa nel periodo della comunicazione"));
            }
            ValidateSubject(GetDocumentReference(received), "fornitore", received.CompanyName, received.Name, received.Surname,
                received.FiscalCode, received.VATFiscalCodeId, received.DocumentType);
        }

        private bool IsDateInPeriod(AlrilixDate date, int minMonth, int maxMonth)
        {
            if (minMonth == 0 || date.IsNull)
            {
                return true;
            }
            return date.Year == (int)VATYear && date.Month >= minMonth && date.Month <= maxMonth;
        }

        private void ValidateSubject(string reference, string subject, string companyName, string name, string surname,
            string fiscalCode, string vatFiscalCodeId, VATInvoiceDataDocumentType documentType)
        {
            if (string.IsNullOrEmpty(vatFiscalCodeId) && string.IsNullOrEmpty(fiscalCode))
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(reference +
                    " - Partita IVA e codice fiscale del " + subject + " non presenti - Comporta il rifiuto del file"));
            }
            else if (!FiscaleCodeIsRight(fiscalCode, vatFiscalCodeId))
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(reference +
                    " - Codice fiscale del " + subject + " " + fiscalCode + " formalmente errato - Comporta il rifiuto del file"));
            }

            if (string.IsNullOrEmpty(companyName) && (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(surname)))
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(reference +
                    " - Denominazione oppure nome e cognome del " + subject + " non presenti - Comporta il rifiuto del file"));
            }

            if (documentType == VATInvoiceDataDocumentType.Non_definito)
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(reference +
                    " - Tipo documento non definito - Comporta il rifiuto del file"));
            }
        }

        // Tipo documento della fattura a cui si e' appena aggiunta una riga IVA: quello della causale
        // della registrazione, documento riepilogativo se la registrazione lo e'
        private VATInvoiceDataDocumentType CalculateDocumentType()
        {
            VATDataRowView vatDataRowView = currentVatDataRowViews[currentVatDataRowViews.Count - 1];
            if (vatDataRowView.SummaryDocument == true)
            {
                return VATInvoiceDataDocumentType.TD12_Documento_riepilogativo;
            }
            return vatDataRowView.VATDocumentType;
        }
    }
}
