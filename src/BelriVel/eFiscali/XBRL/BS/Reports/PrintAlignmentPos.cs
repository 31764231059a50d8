namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    /// <summary>
    /// Allineamento di stampa di una riga del bilancio CEE: stessi valori di AlignmentIndicator,
    /// con cui la stampa legge BalanceCEERow.Alignment.
    /// </summary>
    public enum PrintAlignmentPos
    {
        Center = AlignmentIndicator.Centrato,
        Right = AlignmentIndicator.Destra,
        Justify = AlignmentIndicator.Giustificato,
        Left = AlignmentIndicator.Sinistra
    }
}
