/*
 * Wraps application message codes from the ApplicationMessages enum into the framework Messaging
 * type and resolves their text through an ApplicationMessageManager that each instance creates on
 * first use of MessageManagerInstance. The public enum constructors mark the message as Ignored.
 * The protected int-code constructors, used by subclasses, leave that flag at its base default.
 */
using System;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    [Serializable]
    public class ApplicationMessaging : Messaging
    {
        protected Messages.ApplicationMessageManager messageManager = null;

        public ApplicationMessaging(ApplicationMessages error)
            : base(Convert.ToInt32(error))
        {
            // Only the constructors taking an ApplicationMessages value set Ignored, so a subclass
            // that goes through an int-code constructor keeps the base default instead.
            this.Ignored = true;
        }

        public ApplicationMessaging(ApplicationMessages error, params string[] args)
            : base(Convert.ToInt32(error), args) 
        { 
            this.Ignored = true; 
        }

        protected ApplicationMessaging(int genericMessaging)
            : base(genericMessaging) 
        { }

        protected ApplicationMessaging(int genericMessaging, params string[] args)
            : base(genericMessaging, args) 
        { }

        protected ApplicationMessaging() : base() { }

        public override MessageManager MessageManagerInstance
        {
            get
            {
                // The manager is built lazily, once per instance, and reused on later reads.
                if (messageManager == null)
                    messageManager = new Messages.ApplicationMessageManager();
                return messageManager;
            }
        }
    }
}
