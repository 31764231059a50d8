using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public delegate void CreateCustSupplBalancesProgressEventHandler(CreateCustSupplBalancesProgressEventArgs args);

    public delegate void CreateCustSupplBalancesCancelEventHandler(CreateCustSupplBalancesCancelEventArgs args);

    /// <summary>
    /// Creazione dei saldi clienti/fornitori di una comunicazione (elenco clienti fornitori, black list, C3):
    /// VATBalanceCustSupplBS, BLBalanceCustSupplBS e C3BalanceCustSupplBS (vedi VATBalanceCustSupplFactory).
    /// </summary>
    public interface IVATBalanceCustSuppl : IProgressElaborationEvent
    {
        event CreateCustSupplBalancesProgressEventHandler CreateCustSupplBalancesProgress;

        event CreateCustSupplBalancesCancelEventHandler CreateCustSupplBalancesCancel;

        int CreateCustSupplBalances(CreateCustSupplBalancesParameters createCustSupplBalancesParameters, ReportResultManager repResMgr);

        bool NotGroupingCustSuppl { get; }

        bool IsCustomer { get; }

        /// <summary>
        /// Saldi per codice IVA del soggetto corrente.
        /// </summary>
        System.Collections.Generic.IEnumerator<VATCodeBalance> GetEnumerator();
    }
}
