namespace BelriVel.Framework.BehaviorUI
{
    using System;

    /// <summary>
    /// Members are grouped by purpose: 0 for lookup, 1 to 8 for form behaviors, 9 to 15 for
    /// background colors, 16 to 23 for foreground colors, 24 and 25 for the null defaults of
    /// numeric and string fields, and 26 to 32 for fonts. The foreground group has one member more
    /// than the background group, ForeColorLabelNotNullField, which applies to labels of not
    /// nullable fields, and the font group likewise ends with FontLabelNotNullField. Every value is
    /// written out explicitly, so reordering or inserting a member does not shift the numbers of
    /// the others, while a new member must take a number not already used, such as 33. LookupStart
    /// is 0, the default value of the type, so an InheritElementId field that is never assigned
    /// reads as LookupStart.
    /// </summary>
    [Flags]
    internal enum InheritElementId : int
    {
        //// lookup settings
        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile aggiungere le funzionalità di esecuzione di lookup.
        /// </summary>
        LookupStart = 0,

        //// FORM BEHAVIORS
        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile aggiungere una collezione al set di comportamenti minimi attribuiti alla medesima videata.
        /// </summary>
        LinkedUIStart = 1,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile aggiungere le funzionalità di selezione alla medesima videata.
        /// </summary>
        LinkedUISelect = 2,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile disabilitare le funzionalità di ricerca delle informazioni alla medesima videata.
        /// </summary>
        SelfQuery = 3,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile abilitare od disabilitare le funzionalità di aggiornamento alla medesima videata.
        /// </summary>
        Refresh = 4,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile abilitare od disabilitare le funzionalità di salvataggio delle informazioni alla medesima videata.
        /// </summary>
        Save = 5,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile abilitare od disabilitare le funzionalità di cancellazione delle informazioni alla medesima videata.
        /// </summary>
        Delete = 6,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile abilitare od disabilitare le funzionalità di inserimento di nuove righe alla medesima videata.
        /// </summary>
        LinkedUIInsertStart = 7,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile abilitare od disabilitare la gestione delle immagini alla medesima videata.
        /// </summary>
        UIStart = 8,
        
        //// COLOR SETTINGS
        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile modificare il colore di sfondo di default da applicare alla medesima videata.
        /// </summary>
        BackColor = 9,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di sfondo ai campi in modalità disabilitato alla medesima videata.
        /// </summary>
        BackColorDisabled = 10,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di sfondo ai campi in modalità con focus alla medesima videata.
        /// </summary>
        BackColorFocused = 11,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di sfondo ai campi chiave in modalità abilitato alla medesima videata.
        /// </summary>
        BackColorKeyFieldEnabled = 12,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di sfondo ai campi chiave in modalità disabilitato alla medesima videata.
        /// </summary>
        BackColorKeyFieldDisabled = 13,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di sfondo ai campi chiave in modalità con focus alla medesima videata.
        /// </summary>
        BackColorKeyFieldFocused = 14,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di sfondo ai campi di tipologia <i>not nullable</i> alla medesima videata.
        /// </summary>
        BackColorNotNullField = 15,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano di default da applicare alla medesima videata.
        /// </summary>
        ForeColor = 16,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano ai campi in modalità disabilitato alla medesima videata.
        /// </summary>
        ForeColorDisabled = 17,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano ai campi in modalità con focus alla medesima videata.
        /// </summary>
        ForeColorFocused = 18,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano ai campi chiave in modalità abilitato alla medesima videata.
        /// </summary>
        ForeColorKeyFieldEnabled = 19,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano ai campi chiave in modalità disabilitato alla medesima videata.
        /// </summary>
        ForeColorKeyFieldDisabled = 20,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano ai campi chiave in modalità con focus alla medesima videata.
        /// </summary>
        ForeColorKeyFieldFocused = 21,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano ai campi di tipologia <i>not nullable</i> alla medesima videata.
        /// </summary>
        ForeColorNotNullField = 22,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare il colore di primo piano alle etichette dei campi di tipologia <i>not nullable</i> alla medesima videata.
        /// </summary>
        ForeColorLabelNotNullField = 23,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile stabilire il valore di default dei campi nullable di tipo numerici alla medesima videata.
        /// </summary>
        NullNumeric = 24,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile stabilire il valore di default dei campi nullable di tipo stringa alla medesima videata.
        /// </summary>
        NullString = 25,

        //// FONTS SETTINGS
        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile stabilire la formattazione in grassetto dei campi chiave alla medesima videata.
        /// </summary>
        KeyFieldBold = 26,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare la formattazione al font di default dei campi in modalità abilitato alla medesima videata.
        /// </summary>
        FontEnabled = 27,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare la formattazione al font di default dei campi in modalità disabilitato alla medesima videata.
        /// </summary>
        FontDisabled = 28,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare la formattazione al font di default dei campi chiave in modalità abilitato alla medesima videata.
        /// </summary>
        FontKeyFieldEnabled = 29,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare la formattazione al font di default dei campi chiave in modalità disabilitato alla medesima videata.
        /// </summary>
        FontKeyFieldDisabled = 30,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare la formattazione al font di default dei campi <i>not nullable</i> in qualsiasi modalità alla medesima videata.
        /// </summary>
        FontNotNullField = 31,

        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata affinchè sia possibile applicare la formattazione al font di default delle etichette dei campi <i>not nullable</i> in qualsiasi modalità alla medesima videata.
        /// </summary>
        FontLabelNotNullField = 32,
    }
}
