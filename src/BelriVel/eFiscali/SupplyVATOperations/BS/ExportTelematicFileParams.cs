using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class ExportTelematicFileParams:BS.Elaborations.VatFileSuppliesToPrecess
    {

        #region Private fields

        /// <summary>
        /// Tipo di servizio con il quale l'invio è effettuato
        /// </summary>
        private SendingServiceType sendingServiceType;

        /// <summary>
        /// Tipologia del formato da produrre
        /// </summary>
        private FormatType formatType;

        /// <summary>
        /// Numero massimo di righe per il quale dividere il file telematico
        /// </summary>
        private int maxRecordsNumber;

        /// <summary>
        /// Mantiene le forniture dopo la generazione del file
        /// </summary>
        private AlrilixBool preserveSupply;

        /// <summary>
        /// Prodotto solo le forniture che hanno una partita IVA
        /// </summary>
        private bool onlyVATRegNumber;

        /// <summary>
        /// Percorso di destinazione dei file
        /// </summary>
        private string destinationPath;

        /// <summary>
        /// Produzione di un unico file per tutte le forniture
        /// </summary>
        private bool onlyOneFileForAllSupplies;

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        private GenericMonth month;

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        private GenericQuarter quarter;

        #endregion

        #region Public methods and properties

        /// <summary>
        /// Tipo di servizio con il quale l'invio è effettuato
        /// </summary>
        public SendingServiceType SendingServiceType
        {
            get { return sendingServiceType; }
            set { sendingServiceType = value; }
        }


        /// <summary>
        /// Tipologia del formato da produrre
        /// </summary>
        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; }
        }


        /// <summary>
        /// Numero massimo per il quale spezzare il file
        /// </summary>
        public int MaxRecordsNumber
        {
            get { return maxRecordsNumber; }
            set { maxRecordsNumber = value; }
        }


        /// <summary>
        /// Mantiene le forniture dopo la generazione del file
        /// </summary>
        public AlrilixBool PreserveSupply
        {
            get { return preserveSupply; }
            set { preserveSupply = value; }
        }

        /// <summary>
        /// Prodotto solo le forniture che hanno una partita IVA
        /// </summary>
        public bool OnlyVATRegNumber
        {
            get { return onlyVATRegNumber; }
            set { onlyVATRegNumber = value; }
        }


        /// <summary>
        /// Percorso di destinazione dei file
        /// </summary>
        public string DestinationPath
        {
            get { return destinationPath; }
            set { destinationPath = value; }
        }


        /// <summary>
        /// Produzione di un unico file per tutte le forniture
        /// </summary>
        public bool OnlyOneFileForAllSupplies
        {
            get { return onlyOneFileForAllSupplies; }
            set { onlyOneFileForAllSupplies = value; }
        }

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        public GenericMonth Month
        {
            get { return month; }
            set { month = value; }
        }

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        public GenericQuarter Quarter
        {
            get { return quarter; }
            set { quarter = value; }
        }
        #endregion
    }
}
