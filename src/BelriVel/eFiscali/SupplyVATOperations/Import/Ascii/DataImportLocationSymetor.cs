/*
 * Declares a location import variant on top of DataImportLocation, which supplies the company
 * check, source handling and save logic. Its validation hook accepts every record.
 */
using System;
using System.Text;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.DataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportLocationSymetor : DataImportLocation
    {
        public DataImportLocationSymetor(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Returns true for any record and parameters, so no row is ever rejected here.
        /// </summary>
        public override bool ValidateRecord(DataImportParams dataImportParams, ILocationRec locationRec)
        {
            bool isOk = true;

            return isOk;
        }

        public override ILocationRec CreateTypedRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
