using System;

namespace BelriVel.Framework.Import
{
    public class ImporterMessageEventArgs : EventArgs
    {
        /// <summary>
        /// Create a new instance of the ImporterMessageEventArgs
        /// </summary>        
        public ImporterMessageEventArgs(Importer.Message messageType, string message, object args)
        {
            this.MessageType = messageType;
            this.Message = message;
            this.Args = args;
        }

        /// <summary>
        /// Set only in the constructor, so handlers read fixed values; Args is passed through as
        /// given, including null.
        /// </summary>
        public Importer.Message MessageType { get; private set; }

        /// <summary>
        /// Get the text of the message
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// User parameters 
        /// </summary>
        public object Args { get; private set; }
    }
}
