/*
 * Signals that an application could not be moved into a requested context. It carries that
 * context's description through serialization by writing it in GetObjectData and reading it back
 * in the protected constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non si riesce a portare un'applicazione nel contesto specificato.
    /// </summary>
    [Serializable]
    public class ContextChangeException : PackageException
    {
        /// <summary>
        /// Supplies the fixed message "Context change failed" when no text is given.
        /// </summary>
        public ContextChangeException()
            : base("Context change failed")
        {
            
        }

        public ContextChangeException(string message)
            : base(message)
        {
        }

        public ContextChangeException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected ContextChangeException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // Must use the same key that GetObjectData writes, "ContextDescription".
            // SerializationInfo throws if the name is not found.
            ContextDescription = info.GetString("ContextDescription");
        }

        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Adds the subclass value before the base data. A null description is stored as null
            // and read back as null.
            info.AddValue("ContextDescription", ContextDescription);
            base.GetObjectData(info, context);
        }

        public string ContextDescription { get; set; }
    }
}
