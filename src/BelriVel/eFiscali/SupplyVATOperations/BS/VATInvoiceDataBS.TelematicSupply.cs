using System;

using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS
    {
        void ITelematicSupply.ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr)
        {
            throw new NotSupportedException("La comunicazione dati fatture non si esporta in un file a record: si generano i file XML dei dati fattura.");
        }

        void ITelematicSupply.ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr)
        {
            throw new NotSupportedException("La comunicazione dati fatture non si importa da un file telematico.");
        }

        void ITelematicSupply.ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr)
        {
            throw new NotSupportedException("L'intermediario della comunicazione dati fatture e' quello della fornitura elettronica.");
        }
    }
}
