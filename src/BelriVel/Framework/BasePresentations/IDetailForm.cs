/*
 * Contract for detail forms exposing a read-only DetailAlias string.
 */
namespace BelriVel.Framework.BasePresentations
{
    public interface IDetailForm
    {
        string DetailAlias { get; }
    }
}
