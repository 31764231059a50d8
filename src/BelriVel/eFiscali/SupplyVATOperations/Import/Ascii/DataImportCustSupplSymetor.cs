/*
 * Gives a customer/supplier import variant that reuses the whole import flow of
 * DataImportCustSuppl and only supplies its own typed record and a validation hook.
 * CreateTypedRecord wraps the import parameters, connection and InfoSystem in a
 * CustomerSupplierSymetorRec, and ValidateRecord accepts every record.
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
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportCustSupplSymetor : DataImportCustSuppl
    {
        public DataImportCustSupplSymetor(Connection connection, InfoSystem infoSystem)
            :base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Makes no checks, so any record passes as valid, including a null one.
        /// </summary>
        public override bool ValidateRecord(DataImportParams dataImportParams, ICustomerSupplierRec customerSupplierRec)
        {
            bool isOk = true;
            
            return isOk;
        }

        public override ICustomerSupplierRec CreateTypedRecord(DataImportParams dataImportParams)
        {
            // The record gets the same Connection and InfoSystem that the base class received in
            // the constructor.
            ICustomerSupplierRec customerSupplierRec = new CustomerSupplierSymetorRec(dataImportParams, Connection, InfoSystem);

            return customerSupplierRec;
        }
    }
}
