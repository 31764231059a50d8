/*
 * Turns EADoc message arguments into framework messages and stores each result in a given
 * MessageContainer. Each message type maps to an Error, Warning or Information, and the text and
 * meaningfulness are copied across. The batch method runs the single conversion per item, so every
 * converted message lands both in the container and in the returned list, in input order.
 */
using System.Linq;
using System.Collections.Generic;

using BelriVel.Framework.SolvoNia;


namespace ALRILIX.EADoc.SysObject
{
    /// <summary>
    /// Usato per convertire messaggi eadoc in messaggi del framework
    /// Should be used only for compatibility
    /// </summary>
    public static class EADocMessagesToBaseMessages
    {
        public static BaseMessage AddEADocMessage(EADocMessageArg msg, MessageContainer messageBag)
        {
            BaseMessage baseMsg = null;
            switch (msg.MessageType)
            {
                case MessageTypes.ERROR_MESSAGE:
                    baseMsg = new Error(msg.Message, msg.ParameterList.ToArray());
                    break;
                case MessageTypes.WARNING_MESSAGE:
                // Question messages have no class of their own and become warnings.
                case MessageTypes.QUESTION_MESSAGE:
                    baseMsg = new Warning(msg.Message, msg.ParameterList.ToArray());
                    break;
                case MessageTypes.SIMPLE_MESSAGE:
                    baseMsg = new Information(msg.Message, msg.ParameterList.ToArray());
                    break;
            }
            // Description gets the same text already passed to the constructor, set after the
            // type-specific object is built.
            baseMsg.Description = msg.Message;
            baseMsg.Meaningful = msg.Meaningful;
            messageBag.AddMessage(baseMsg);
            return baseMsg;
        }


        public static BaseMessageList AddEADocMessages(IEnumerable<EADocMessageArg> docMessages, MessageContainer messageBag)
        {
            var baseMsgList = new BaseMessageList();

            foreach (var msg in docMessages)
            {
                baseMsgList.Add(AddEADocMessage(msg, messageBag));
            }

            return baseMsgList;
        }
    }
}
