/*
 * Parameters for the customer/supplier balances run: the inherited supply year and company
 * selection, plus a month and a quarter. The month and the quarter are set independently and never
 * cross-checked.
 */
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class CreateCustSupplBalancesParameters : BS.Elaborations.VatOperationsCompaniesToProcess
    {
        #region "Public methods and properties"

        public BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth Month { get; set; }
        public BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter Quarter { get; set; }

        #endregion
    }
}
