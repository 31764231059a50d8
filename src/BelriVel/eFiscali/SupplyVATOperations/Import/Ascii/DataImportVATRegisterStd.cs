/*
 * Supplies the standard-layout variant of the VAT register import. The base import loop gets a
 * VATRegisterStdRec as its record wrapper, and every record is passed as valid without any checks.
 */
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVatOperations.Import;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportVATRegisterStd : DataImportVATRegister
    {
        

        public DataImportVATRegisterStd(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
        }

        public override bool ValidateRecord(DataImportParams dataImportParams, IVATRegisterRec vatRegisterRec)
        {
            // No field is checked here, so every row read from the source goes on to the
            // read-and-save step, and a row can only fail there, where the base class logs the
            // exception and moves on.
            bool isValid = true;
            return isValid;
        }


        public override IVATRegisterRec CreateTypedRecord()
        {
            // The base class calls this once per import run and reuses the same wrapper for every
            // row by replacing its Record.
            IVATRegisterRec vatRegisterRec = new VATRegisterStdRec();
            return vatRegisterRec;
        }
    }
}
