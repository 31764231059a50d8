namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    using System;
    using BelriVel.Framework.DeserializationLevels;

    /// <summary>
    /// Indica il livello di decodifica da adottare per l'oggetto <see cref="VATFileComunicationLoader"/>, durante la sua deserializzazione. 
    /// </summary>
    [Serializable]
    public class VATFileComunicationDeserializationLevel : DeserializationLevel
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public VATFileComunicationDeserializationLevel() 
        {
        }
    }
}
