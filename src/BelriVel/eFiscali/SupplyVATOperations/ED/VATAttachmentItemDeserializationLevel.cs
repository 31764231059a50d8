using BelriVel.Framework.DeserializationLevels;
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    /// <summary>Deserialization level raggiungibile per l'oggetto <see cref="VAT_AttachmentItem"/>.</summary>
    [Serializable]
    public class VATAttachmentItemDeserializationLevel : DeserializationLevel
    {
        #region Constructors
        /// <summary>Costruttore di default.</summary>
        public VATAttachmentItemDeserializationLevel() : base()
        {
        }
        #endregion
    }
}
