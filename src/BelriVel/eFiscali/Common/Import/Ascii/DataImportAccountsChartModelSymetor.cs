/*
 * Chart-of-accounts model import variant built on the shared base class, whose record factory and
 * validation both throw. An Execute through this class therefore stops as soon as the base asks
 * for the record wrapper.
 */
namespace BelriVel.eFiscali.Common.Import.Ascii
{
    using System;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.eFiscali.DataImport;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class DataImportAccountsChartModelSymetor : DataImportAccountsChartModel
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DataImportAccountsChartModelSymetor(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
        /// <summary>
        /// The base calls this before its per-row try block, so this exception leaves the whole
        /// import run.
        /// </summary>
        public override IAccountsChartModelRec CreateTypedRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override bool ValidateRecord(DataImportParams dataImportParams, IRecord record)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
