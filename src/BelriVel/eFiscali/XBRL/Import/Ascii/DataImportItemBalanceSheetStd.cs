using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.DataImport;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Classe per importare i dati delle voci del bilancio Cee 
    /// </summary>
    public class DataImportItemBalanceSheetStd : DataImportItemBalanceSheet
    {
        #region Constructors

        /// <summary>
        /// Constructors
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">InfoSistema</param>
        public DataImportItemBalanceSheetStd(Connection connection, InfoSystem infoSystem):
            base(connection, infoSystem)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Valida record letto 
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <param name="itemBalanceSheetRec"></param>
        /// <returns></returns>
        public override bool ValidateDocument(DataImportParams dataImportParams, IItemBalanceSheetRec itemBalanceSheetRec)
        {
            // Accepts every record without checking any of its fields.
            return true;
        }

        /// <summary>
        /// Instanzia un oggetto document rec per impostare i dati letti dalla sorgente
        /// </summary>
        /// <returns>ItemBalanceSheetRec</returns>
        public override IItemBalanceSheetRec CreateItemBalanceSheetRec()
        {
            // Each call returns a new record, so rows read from the source never share an
            // instance.
            return new ItemBalanceSheetRec();
        }

        /// <summary>
        /// Instanzia un oggetto document det rec per impostare i dati letti dalla sorgente
        /// </summary>
        /// <returns>ItemBalanceSheetXBRLLinkedRec</returns>
        public override IItemBalanceSheetXBRLLinkedRec CreateItemBalanceSheetXBRLLinkedRec()
        {
            return new ItemBalanceSheetXBRLLinkedRec();
        }
        #endregion
    }
}
