using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelriVel.Framework.SolvoNia
{
    /// <summary>
    /// This class describes a message to user.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Message : BaseMessage, IExtensibleDataObject
    {
        /// <summary>
        /// This stores members unknown to this data contract, so they are written back when the
        /// message is serialized again.
        /// </summary>
        private ExtensionDataObject extensionData;

        #region IExtensibleDataObject Members

        /// <summary>
        /// This is an explicit interface implementation, so the data is only reachable through
        /// IExtensibleDataObject.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get
            {
                return this.extensionData;
            }
            set
            {
                this.extensionData = value;
            }
        }

        #endregion

        /// <summary>
        /// With error set to true, any source that calls this constructor fails to compile.
        /// Creation by reflection is unaffected.
        /// </summary>
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public Message() { }

        /// <summary>
        /// Costructor finding message by code in internal resource file.
        /// </summary>
        /// <param name="codeArg">Warning code.</param>
        /// <param name="descriptionArgs">
        /// Descripton arguments. Are used to generate formatted description e.g. String.Format
        /// method.
        /// </param>
        /// <exception cref="KeyNotFoundException">
        /// Message with this code doesn't exists in embedded resource file.
        /// </exception>
        public Message(int codeArg, params string[] descriptionArgs)
            : base(codeArg, descriptionArgs) { }

        /// <summary>
        /// Constructor finding message by name in internal resource file.
        /// </summary>
        /// <param name="nameArg">Message name.</param>
        /// <param name="descriptionArgs">
        /// Description arguments. Are used to generate formatted description e.g. String.Format
        /// method.
        /// </param>
        /// <exception cref="KeyNotFoundException">
        /// Message with this name doesn't exists in embedded resource file.
        /// </exception>
        public Message(string nameArg, params string[] descriptionArgs)
            : base(nameArg, descriptionArgs) { }

        /// <summary>
        /// Constructor finding message by name in internal resource file.
        /// </summary>
        /// <param name="nameArg">Message name.</param>
        /// <param name="codeValueCollection">
        /// Collection with codes and values. Are used to generate formatted description 
        /// e.g. PublishCodesAndValues method.
        /// </param>
        /// <exception cref="KeyNotFoundException">
        /// Message with this name doesn't exists in embedded resource file.
        /// </exception>
        public Message(string nameArg, CodeValueCollection codeValueCollection)
            : base(nameArg, codeValueCollection) { }

        /// <summary>
        /// Constructor finding warning by code in internal resource file.
        /// </summary>
        /// <param name="codeArg">Warning code.</param>
        /// <param name="codeValueCollection">
        /// Collection with codes and values. Are used to generate formatted description 
        /// e.g. PublishCodesAndValues method.
        /// </param>
        /// <exception cref="KeyNotFoundException">
        /// Message with this code doesn't exists in embedded resource file.
        /// </exception>
        public Message(int codeArg, CodeValueCollection codeValueCollection)
            : base(codeArg, codeValueCollection) { }


        /// <summary>
        /// Checks input objetct equality
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>True if equal</returns>
        public override bool Equals(object obj)
        {
            // Subclasses of Message pass this test. A null obj or one of another type returns
            // false before any cast.
            if (obj == null || !(obj is Message))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            Message other = (Message)obj;
            // Equality is entirely the BaseMessage comparison. GetHashCode delegates the same way,
            // so equal messages hash alike.
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(Message o1, Message o2)
        {
            // The cast to object avoids calling this operator again. When o1 is not null, Equals
            // decides, including the case where o2 is null.
            if ((object)o1 != null)
                return o1.Equals(o2);

            // This line is reached only when o1 is null, so the result is true only if both
            // operands are null.
            return (object)o2 == null;
        }

        public static bool operator !=(Message o1, Message o2)
        {
            return !(o1 == o2);
        }
    }
}
