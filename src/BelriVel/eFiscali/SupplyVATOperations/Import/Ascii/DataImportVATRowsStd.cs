/*
 * Import variant that passes its connection and system info straight to DataImportVATRows and
 * overrides only CreateTypedRecord, which returns a new VATAttachmentRowStdRec on every call.
 */
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportVATRowsStd : DataImportVATRows
    {
        public DataImportVATRowsStd(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public override IVATAttachmentRowRec CreateTypedRecord()
        {
            VATAttachmentRowStdRec vATAttachmentRowStdRec = new VATAttachmentRowStdRec();

            return vATAttachmentRowStdRec;
        }
    }
}
