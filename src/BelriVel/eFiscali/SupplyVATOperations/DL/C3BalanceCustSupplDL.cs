/*
 * Binds C3BalanceCustSupplED to C3BalanceCustSupplDataSet through the generic data layer base,
 * adding only constructors.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using BelriVel.Framework.BusinessObjectDataLayers;
    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.eFiscali.SharedObjects.ED;
    using BelriVel.eFiscali.SupplyVATOperations.ED;

    public class C3BalanceCustSupplDL : BusinessObjectDataLayer<C3BalanceCustSupplDataSet, C3BalanceCustSupplED>
    {
        /// <summary>
        /// Hands the given entity to the base constructor.
        /// </summary>
        public C3BalanceCustSupplDL(C3BalanceCustSupplED entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Runs the base parameterless constructor, so no entity is supplied.
        /// </summary>
        public C3BalanceCustSupplDL()
        {
        }
    }
}
