/*
 * Holds the standard action name constants; only Save is defined.
 */
namespace BelriVel.Framework.BatchProcessing
{
    public class QueueableJobStandardAction
    {
        public const string Save = "Save";
    }
}
