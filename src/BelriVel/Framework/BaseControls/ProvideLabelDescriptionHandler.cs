namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Rappresenta il metodo di utilizzo per il recupero dell'informazione in merito alla label del campo e la proprietà che definisce come quella proprietà debba essere valorizzata.
    /// </summary>
    /// <param name="lblArg">L'argomento di tipo <i>ProvideLabelDescriptionArg</i>, < href="206c2cb5-c4b2-4ceb-afc3-a861b31e1524.htm"><i>ProvideLabelDescriptionArg Class</i></ href></param>
    public delegate void ProvideLabelDescriptionHandler(ProvideLabelDescriptionArg lblArg);
}
