/*
 * Pairs a state identifier with its description, both settable strings with no validation.
 */
namespace BelriVel.Framework.W2F
{
    public class NativeState
    {

        public string StateId { get; set; }
        public string StateDescription { get; set; }

    }
}
