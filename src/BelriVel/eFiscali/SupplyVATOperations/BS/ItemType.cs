namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Tipo di una voce dell'elenco clienti/fornitori (VATAttachmentItem.ItemType, salvato come intero).
    /// </summary>
    public enum ItemType
    {
        /// <summary>Voce espressa come importo (valore predefinito delle voci).</summary>
        Importo
    }
}
