/*
 * Adds the supply year, held as an AlrilixInt, to the company selection of CompaniesToProcess.
 * CreateCustSupplBalancesParameters and CreateTelematicFileParams derive from it, so they share
 * this year.
 */
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations
{
    public class VatOperationsCompaniesToProcess : CompaniesToProcess
    {
        #region "Private members"

        private AlrilixInt vatYear;

        #endregion

        #region "Public methods and properties"

        /// <summary>
        /// Anno delle forniture
        /// </summary>
        public AlrilixInt VatYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        #endregion
    }
}
