/*
 * Three numbered states, Create, Deserialized and Modified, starting at 1 rather than 0.
 */
namespace BelriVel.eFiscali.ObjectsLibrary
{
    enum FwBusinessState
    {
        Create = 1,
        Deserialized = 2,
        Modified = 3
    }
}
