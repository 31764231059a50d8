/*
 * Defines a two-state on/off indicator with explicit integer values.
 */
namespace BelriVel.Framework.W2F
{
    public enum OnOffIndicatorType
    {
        /// <summary>
        /// As zero, OFF is what an unassigned field of this type holds.
        /// </summary>
        OFF = 0,
        ON = 1,
    }
}
