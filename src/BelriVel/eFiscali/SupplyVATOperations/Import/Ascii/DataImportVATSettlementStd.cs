/*
 * Plugs the standard row format into the shared VAT settlement import, which handles reading,
 * validation and saving.
 */
namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    using BelriVel.eFiscali.DataImport;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class DataImportVATSettlementStd : DataImportVATSettlement
    {
        public DataImportVATSettlementStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public override IVATSettlementRowRec CreateTypedRecord(DataImportParams dataImportParams)
        {
            // One record object is built per run; the import loop reassigns its Record for each
            // source row.
            IVATSettlementRowRec vatSettlementRowRec = new VATSettlementStdRec(dataImportParams);

            return vatSettlementRowRec;
        }
    }
}
