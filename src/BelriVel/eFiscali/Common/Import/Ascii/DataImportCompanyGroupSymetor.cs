/*
 * Company group import variant built on the shared base class, whose validation and record factory
 * both throw. An Execute through this class stops when the base asks for the record wrapper.
 */
namespace BelriVel.eFiscali.Common.Import.Ascii
{
    using System;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.eFiscali.DataImport;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class DataImportCompanyGroupSymetor : DataImportCompanyGroup
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DataImportCompanyGroupSymetor(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {

        }
        public override bool ValidateRecord(DataImportParams dataImportParams, IRecord record)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// The base calls this before its per-row try block, so the exception leaves the whole
        /// import run.
        /// </summary>
        public override ICompanyGroupRec CreateTypedRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
