namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Tipo registro IVA del tracciato corrispettivi TRGS/TRGL (campo 7): 1 vendite (VEN-), 2 acquisti (ACQ-),
    /// 3 corrispettivi con scorporo (CORSCO-), 4 corrispettivi in ventilazione (CORVEN-, "04" nelle specifiche).
    /// </summary>
    public enum VATRegisterIdType
    {
        VAT_REGISTER_IN_AND_OUT = 1,
        VAT_REGISTER_IN_NOT_PURCHASE = 2,
        VAT_REGISTER_IN_AND_OUT_CORRECTION = 3,
        VAT_REGISTER_CASH_RECEIPTS = 4
    }

    /// <summary>
    /// Categoria fiscale del registro IVA (campo 14 del tracciato corrispettivi Symetor): categorie da importare.
    /// Codici nell'ordine delle specifiche di scaricamento.
    /// </summary>
    public enum VATRegisterCategory
    {
        SALE = 1,
        SHOPPING = 2,
        PURCHASE_SALE = 3,
        CASH_RECEIPTS = 4,
        SALE_GOLD_AND_UNMINTED_SILVER = 5,
        SHOPPING_MONETARY_GOLD_MONETARY_UNMINTED_SILVER = 6,
        SHOPPING_PURCHASE = 7,
        SHOPPING_SALE = 8
    }
}
