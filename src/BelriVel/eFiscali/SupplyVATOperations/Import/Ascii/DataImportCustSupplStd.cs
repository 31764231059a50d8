using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Classe per l'importazione  dei Clienti / Fornitori dalla sorgente
    /// </summary>
    public class DataImportCustSupplStd : DataImportCustSuppl
    {
        /// <summary>
        /// Costruisce DataImportCustSuppl
        /// </summary>
        /// <param name="connection">Connessione logica al DB</param>
        /// <param name="infoSystem">Informazioni sul sistema in corso di esecuzione</param>
        public DataImportCustSupplStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Validazione del record di importazione di un Cliente / Fornitore
        /// </summary>
        /// <param name="dataImportParams">Parametri di importazione</param>
        /// <param name="customerSupplierRec">Tracciato record di importazione</param>
        /// <returns><b>true</b> se il record è valido</returns>
        public override bool ValidateRecord(DataImportParams dataImportParams, ICustomerSupplierRec customerSupplierRec)
        {
            // A record is accepted only when its VAT year equals the year set in the import
            // parameters, so records from any other year are rejected; no other field is checked
            // here.
            bool rtn = dataImportParams.Year == customerSupplierRec.VATYear;

            return rtn;
        }

        /// <summary>
        /// Istanza il tracciato di lettura della sorgente; è abstract perchè il tipo di istanziazione dipende dal tipo di file dal quale si importa
        /// </summary>
        /// <param name="dataImportParams">Parametri di importazione</param>
        /// <returns>Nuova istanza di un tracciato di importazione dei Clienti / Fornitori :: <b>ICustomerSupplierRec</b> </returns>
        public override ICustomerSupplierRec CreateTypedRecord(DataImportParams dataImportParams)
        {
            // This standard variant always reads records with the CustomerSupplierStdRec layout,
            // and each new record is built from the same import parameters passed in.
            ICustomerSupplierRec rtn = new CustomerSupplierStdRec(dataImportParams);

            return rtn;
        }
    }
}
