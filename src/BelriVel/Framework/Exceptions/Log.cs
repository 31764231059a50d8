using System;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.Exceptions
{
    /// <summary>
    /// Log inherits the Messaging override of Ignored, so every Log reports Ignored as true. The
    /// public constructors take a MessagesAndLogs code. The protected ones take a raw int code, so
    /// only derived types can pass codes outside that enum.
    /// </summary>
    [Serializable]
    public class Log : Messaging
    {
        /// <summary>
        /// Default constrictor.
        /// </summary>
        /// <param name="messageLogCode">Warning code.</param>
        public Log(BelriVel.Framework.Messages.MessagesAndLogs messageLogCode)
            : base(messageLogCode) { }

        /// <summary>
        /// Default constrictor.
        /// </summary>
        /// <param name="messageLogCode">Warning code.</param>
        /// <param name="args">
        /// wArguments to use to generate description using string.Format method.
        /// </param>
        public Log(Messages.MessagesAndLogs messageLogCode, params string[] args)
            : base(messageLogCode, args) { }

        /// <summary>
        /// Default constrictor.
        /// </summary>
        /// <param name="genericMessageLogCode">Warning code from class 'Warnings'.</param>
        protected Log(int genericMessageLogCode) : base(genericMessageLogCode) { }

        /// <summary>
        /// Default constrictor.
        /// </summary>
        /// <param name="genericMessageLogCode">Warning code from class 'Warnings'.</param>
        /// <param name="args">
        /// wArguments to use to generate description using string.Format method.
        /// </param>
        protected Log(int genericMessageLogCode, params string[] args) : base(genericMessageLogCode, args) { }

        /// <summary>Default constrictor.</summary>
        protected Log() { }
    }
}
