namespace BelriVel.Framework.LookUp
{
    /// <summary>
    /// Gestisce la modalità di applicazione dei parametri di ricerca della lookup tramite delegati.
    /// </summary>
    /// <param name="formIdentifier">La variabile che rappresenta l'identificativo del chiamante della finestra di lookup.</param>
    /// <param name="businessName">La variabile che rappresenta il nome del business element di riferimento.</param>
    /// <param name="TableAlias">La variabile che rappresenta il nome del table a cui fa riferimento la comunicazione.</param>
    /// <param name="FieldAlias">La variabile che rappresenta il nome del campo da ricercare.</param>
    /// <param name="info">La variabile che rappresenta l'istanza di Lookup Information sulla quale applicare le modifiche.</param>
    public delegate void SetParameterDelegate(string formIdentifier, string businessName, string TableAlias, string FieldAlias, ref LookUpInfo info);
}
