/*
 * Supplies the standard fixed-column location record to the shared DataImportLocation flow, which
 * does the reading, keying and saving. This subclass only picks the record type and accepts every
 * record in validation.
 */
using System.Text;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.ImportSource; 
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SupplyVatOperations.Import;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportLocationStd : DataImportLocation
    {
        public DataImportLocationStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Makes no checks, so the result is true for any input.
        /// </summary>
        public override bool ValidateRecord(DataImportParams dataImportParams, ILocationRec locationRec)
        { 
            bool isOk = true;

            return isOk;
        }

        public override ILocationRec CreateTypedRecord()
        {
            // The base importer asks for one instance per run and reuses it, swapping its Record
            // for each source row.
            ILocationRec locationRec = new LocationStdRec();

            return locationRec;                
        }
    }
}
