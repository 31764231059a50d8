using System;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
    /// <summary>
    /// Describe a user message information.
    /// </summary>
    [Serializable]
    public class Messaging : Warning
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="messageLogCode">Message code.</param>
        public Messaging(BelriVel.Framework.Messages.MessagesAndLogs messageLogCode)
            : base(Convert.ToInt32(messageLogCode)) { this.Ignored = true; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="messageLogCode">Message code.</param>
        /// <param name="args">
        /// Message arguments. Are used to generate description from resource file.
        /// </param>
        public Messaging(BelriVel.Framework.Messages.MessagesAndLogs messageLogCode, params string[] args)
            : base(Convert.ToInt32(messageLogCode), args) { this.Ignored = true; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="genericMessaging">
        /// Message code from <see cref="Messages.MessagesAndLogs">MessagesAndLogs</see>
        /// </param>
        protected Messaging(int genericMessaging) : base(genericMessaging) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="genericMessaging">
        /// Message code from <see cref="Messages.MessagesAndLogs">MessagesAndLogs</see>
        /// </param>
        /// <param name="args">
        /// Message arguments. Are used to generate description from resource file.
        /// </param>
        protected Messaging(int genericMessaging, params string[] args) : base(genericMessaging, args) { }

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected Messaging() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="warnings">Warning code.</param>
        public Messaging(BelriVel.Framework.Messages.Warnings warnings) : base(warnings) { }

        /// <summary>
        /// Messages are always ignored.
        /// </summary>
        public override bool Ignored
        {
            // This is true for every instance, whichever constructor built it.
            get { return true; }
            // The value is discarded on purpose, including the assignments in the constructors
            // above, so a message can never be made non-ignored.
            set { }
        }
    }
}
