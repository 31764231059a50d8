/*
 * Read-only pairing of a message with the context it was recorded under. It is the entry type
 * stored in MessageContainer's list.
 */
namespace BelriVel.Framework.SolvoNia
{
    public class MessageAndContext
    {
        public MessageContext Context
        {
            get;
            private set;
        }

        public BaseMessage Message
        {
            get;
            private set;
        }

        public MessageAndContext(MessageContext context, BaseMessage message)
        {
            this.Context = context;
            this.Message = message;
        }
    }
}
