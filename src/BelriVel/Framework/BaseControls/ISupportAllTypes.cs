/*
 * Contract exposing a read-write SupportAllTypes flag for implementing controls.
 */
namespace BelriVel.Framework.BaseControls
{
    public interface ISupportAllTypes
    {
        bool SupportAllTypes { get; set; }
    }
}
