/*
 * Signals that a service plugin could not be found. It carries PlugInName through serialization by
 * writing it in GetObjectData and reading it back in the protected constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando il plugin di un servizio non viene trovato.
    /// </summary>
    [Serializable]
    public class PlugInNotFoundException : PackageException
    {
        /// <summary>
        /// Supplies the fixed message "Plugged services plugin not found" when no text is given.
        /// </summary>
        public PlugInNotFoundException()
            : base("Plugged services plugin not found")
        {
        }

        public PlugInNotFoundException(string message) : base(message)
        {
        }

        public PlugInNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PlugInNotFoundException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // Reads the key that GetObjectData writes. Renaming "PlugInName" in only one of the
            // two places breaks deserialization.
            PlugInName = info.GetString("PlugInName");
        }

        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Adds PlugInName before the base data. A null name round-trips as null.
            info.AddValue("PlugInName", PlugInName);
            base.GetObjectData(info, context);
        }

        public string PlugInName { get; set; }
    }
}
