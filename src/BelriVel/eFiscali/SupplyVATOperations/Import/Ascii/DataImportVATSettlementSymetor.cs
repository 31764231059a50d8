/*
 * Specialises DataImportVATSettlement so that its typed records are VATSettlementSymetorRec
 * instances.
 */
using System.Text;

using BelriVel.eFiscali.DataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportVATSettlementSymetor : DataImportVATSettlement
    {
        #region Costruttori
        /// <summary>
        /// Passes the connection and system info to the base unchanged.
        /// </summary>
        public DataImportVATSettlementSymetor(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem):
            base(connection, infoSystem)
        { }
        #endregion

        #region Metodi
        /// <summary>
        /// Overrinding metodo che crea un record
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <returns></returns>
        public override IVATSettlementRowRec CreateTypedRecord(DataImportParams dataImportParams)
        {
            // A new record object is created on each call from the given parameters.
            IVATSettlementRowRec attachmentRecord = new VATSettlementSymetorRec(dataImportParams);
            return attachmentRecord;
        }
        #endregion
    }

}
