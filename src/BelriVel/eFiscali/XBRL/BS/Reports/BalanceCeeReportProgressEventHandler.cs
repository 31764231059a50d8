
/*
 * Declares one callback signature that takes a single event-args object carrying balance report
 * progress and returns nothing.
 */
namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    public delegate void BalanceCeeReportProgressEventHandler(BalanceCeeReportProgressEventArgs args);
}
