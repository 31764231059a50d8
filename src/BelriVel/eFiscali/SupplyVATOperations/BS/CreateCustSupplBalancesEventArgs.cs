/*
 * Declares two empty event-argument types for the customer/supplier balances run. They add nothing
 * to the progress and cancel arguments they inherit.
 */
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class CreateCustSupplBalancesProgressEventArgs : ElaborationProgressEventArgs { }

    public class CreateCustSupplBalancesCancelEventArgs : ElaborationCancelEventArgs { }
}
