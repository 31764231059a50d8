/*
 * Standard-layout variant of the reason-code import: it gives the base import loop an
 * AccountingRsnStdRec wrapper and accepts every row as it is.
 */
#region Using directives

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.DataImport;

#endregion

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Import Causali da tracciato standard
    /// </summary>
    public class DataImportAccountingRsnStd : DataImportAccountingRsn
    {
        public DataImportAccountingRsnStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public override IAccountingRsnRec CreateTypedRecord(DataImportParams dataImportParams)
        {
            // The base loop creates this wrapper once and points its Record at each source row in
            // turn.
            IAccountingRsnRec accountingRsnRec = new AccountingRsnStdRec(dataImportParams);
            return accountingRsnRec;
        }

        public override bool ValidateRecord(IAccountingRsnRec accountingRsnRec, DataImportParams dataImportParams)
        {
            // No checks are made, so every row read goes on to be imported.
            bool result = true;
            return result;
        }
    }
}
