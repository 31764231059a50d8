using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione base delle eccezioni lanciate dai pacchetti verso Desktop.
    /// </summary>
    [Serializable]
    public class PackageException : Exception
    {
        public PackageException()
        {
        }

        public PackageException(string message) : base(message)
        {
        }

        public PackageException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PackageException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            ApplicationCodename = info.GetString("ApplicationCodename");
        }

        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            info.AddValue("ApplicationCodename", ApplicationCodename);
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Il codename (vedi <see cref="BelriVel.Desktop.PackageInterface.ApplicationCodename"/>) dell'applicazione che ha lanciato l'eccezione.
        /// </summary>
        public string ApplicationCodename { get; set; }
    }
}
