/*
 * Declares three callback signatures, each taking a single event-args object and returning
 * nothing, for cancelling and reporting progress of bulk XBRL copy and removal.
 */
using BelriVel.Framework.Business;


namespace BelriVel.eFiscali.XBRL.BS {
    public delegate void CopyAllXbrlCancelEventHandler(CopyAllXbrlCancelEventArgs args);

    public delegate void CopyAllXbrlProgressEventHandler(CopyAllXbrlProgressEventArgs args);

    public delegate void RemoveAllXbrlCompanyProgressEventHandler(RemoveAllXbrlCompanyProgressEventArgs args);

}
