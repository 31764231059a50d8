/*
 * Describes a read-only item exposing a tag's name, description and context plus chart
 * identifiers, where both chart descriptions are computed on request rather than stored.
 */
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.XBRL.Objects {
    public interface IINSituationRowInfoItem {

        string TagName { get; }

        string TagDescription { get; }

        INStructureTagContext TagContext { get; }

        string ChartId { get; }

        string CalculateChartDescription();

        string LinkedChartId { get; }

        string CalculateLinkedChartDescription();
    }

}  // END OF NAMESPACE
