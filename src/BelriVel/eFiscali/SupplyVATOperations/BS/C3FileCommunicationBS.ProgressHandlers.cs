using BelriVel.eFiscali.Elaboration;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class C3FileCommunicationBS
    {
        /// <summary>
        /// Gestori dell'evento di avanzamento dell'elaborazione (ProgressChanged).
        /// </summary>
        private ProgressElaborationEventHandler ar;
    }
}
