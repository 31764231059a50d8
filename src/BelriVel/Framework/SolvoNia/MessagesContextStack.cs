/*
 * Thread-safe last-in, first-out stack of message contexts, with no members of its own.
 */
using System.Collections.Concurrent;

namespace BelriVel.Framework.SolvoNia
{
    public class MessagesContextStack : ConcurrentStack<MessageContext>
    {
        public MessagesContextStack()
            : base()
        {
            
        }
    }
}
