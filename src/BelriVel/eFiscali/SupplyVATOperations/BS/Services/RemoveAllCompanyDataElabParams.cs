/*
 * Declares no members of its own, so it behaves exactly as VatOperationsCompaniesToProcess does.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    public class RemoveAllCompanyDataElabParams : VatOperationsCompaniesToProcess
    {
    }
}
