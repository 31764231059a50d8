/*
 * Plugs the standard record layout into the shared consideration-row import. CreateTypedRecord
 * supplies a ConsiderationRowStdRec, which the base loop reuses for every row, and ValidateRecord
 * keeps the base period check unchanged.
 */
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	public class DataImportConsiderationRowsStd: DataImportConsiderationRows
	{
        public DataImportConsiderationRowsStd(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public override IConsiderationRowRec CreateTypedRecord()
        {
            return new ConsiderationRowStdRec();
        }

        public override bool ValidateRecord(DataImportParams dataImportParams, IConsiderationRowRec considerationRowRec)
        {
            return base.ValidateRecord(dataImportParams, considerationRowRec);
        }

	}
}
