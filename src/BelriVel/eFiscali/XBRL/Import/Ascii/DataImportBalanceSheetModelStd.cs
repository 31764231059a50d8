/*
 * Concrete importer for balance sheet models: it inherits the whole read-and-save flow from
 * DataImportBalanceSheetModel and fills in the points left open there. It supplies the standard
 * record wrappers used to read each document group, and a validation step that accepts everything.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Classe di importazione dei dati Xbrl Modello di Bilancio
    /// </summary>
    public class DataImportBalanceSheetModelStd : DataImportBalanceSheetModel
    {
	 
		#region Costruttori

        /// <summary>
        /// Passes both arguments straight to the base constructor and sets up nothing of its own.
        /// </summary>
        public DataImportBalanceSheetModelStd(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        { 
        }
		#endregion

        /// <summary>
        /// Returns true without looking at either argument, so no document is rejected here.
        /// </summary>
        public override bool ValidateDocument(DataImportParams dataImportParams, IBalanceSheetModelRec balanceSheetModelRec)
        {
            return true;
        }

        /// <summary>
        /// Each factory returns a fresh wrapper; the base class calls each one once per import run
        /// and then reuses that wrapper for every element of its group.
        /// </summary>
        public override IBalanceSheetModelRec CreateBalanceSheetModelRec()
        {
            return new BalanceSheetModelRec();
        }

        public override IBalanceSheetModelLevelsRec CreateBalanceSheetModelLevelsRec()
        {
            return new BalanceSheetModelLevelsRec();
        }

        public override IBalanceSheetModelHeadingRec CreateBalanceSheetModelHeadingRec()
        {
            return new BalanceSheetModelHeadingRec();
        }
        public override IBalanceSheetLinkedXBRLModelRec CreateBalanceSheetLinkedXBRLModelRec()
        {
            return new BalanceSheetLinkedXBRLModelRec();
        }
	}
}
