/*
 * Defines the integer-backed option sets for balance-sheet form rules. Several enums add alias
 * members that reuse an existing member's value, so an alias and its target compare equal and
 * cannot be told apart once stored.
 */
namespace BelriVel.eFiscali.XBRL.BS {
    /// <summary>
    /// Members run from 0 to 2, so the default value 0 is Esercizio_Aperto; NULL is set apart at
    /// -1.
    /// </summary>
    public enum AccountingPeriodCondition {
        Esercizio_Aperto,
        Esercizio_Chiuso,
        Esercizio_Nuovo,
        // names used by callers of other versions
        Aperto = Esercizio_Aperto,
        NULL = -1 // condizione non indicata
    }

    public enum AccountingTypeIndicator {
        Ordinaria,
        Semplificata,
        Supersemplificata,
        Forfetaria,
        /// <summary>
        /// Stazionaria is 0, the same as Ordinaria, so a switch listing both as case labels will
        /// not compile.
        /// </summary>
        Stazionaria = Ordinaria
    }

    public enum AlignmentIndicator {
        Centrato,
        Destra,
        Giustificato,
        Sinistra,
        AlignCenter = Centrato
    }

    public enum AreaTypeIndicator {
        Contabile,
        Extracontabile,
        // names used by callers of other versions
        Bilancio = Contabile,
        /// <summary>
        /// Every alias here resolves to 0 or 1; converting 0 back to a name may return any of the
        /// four value-0 names.
        /// </summary>
        Della_stessa_attività = Contabile,
        Single = Contabile,
        Gestionale = Extracontabile
    }

    public enum FootAlignmentIndicator {
        Centrato,
        Destra,
        Giustificato,
        Sinistra
    }

    public enum HeadingAlignmentIndicator {
        Centrato,
        Destra,
        Giustificato,
        Sinistra
    }

    public enum HeadingTypeIndicator {
        IntestazionePrimaPagina,
        IntestazioneAltrePagine,
        NotePiedeAltrePagine,
        NotePiedeUltimaPagina,
        /// <summary>
        /// Increasing is 0, the same value as IntestazionePrimaPagina.
        /// </summary>
        Increasing = IntestazionePrimaPagina
    }

    public enum LevelTypeIndicator {
        Numerico,
        AlfaNumerico,
        Numeric = Numerico,
        Alphanumeric = AlfaNumerico
    }

    public enum NegativeNumbersIndicator {
        ConSegno,
        ConParentesi
    }

    public enum PrintingTotalIndicator {
        /// <summary>
        /// The default value 0 means no total row is printed.
        /// </summary>
        NonStampareRigaTotale,
        StampaRigaTotaleSemplice,
        StampaRigaTotaleDoppia,
        /// <summary>
        /// PrintTotalLastLevelOnly is 1, the same value as StampaRigaTotaleSemplice.
        /// </summary>
        PrintTotalLastLevelOnly = StampaRigaTotaleSemplice
    }

    public enum PrintingValueIndicator {
        DipendeDaImpostazioniStampa,
        Mai,
        Sempre,
        /// <summary>
        /// PrintingNotRequired is 1 (Mai), not the default value 0.
        /// </summary>
        PrintingNotRequired = Mai
    }

    public enum SectionType {
        Attivita,
        Passivita,
        Costi_Ricavi,
        ContiOrdineAttivo,
        ContiOrdinePassivo,
        Altro,
        /// <summary>
        /// Description is 5, the same value as Altro.
        /// </summary>
        Description = Altro
    }

    /// <summary>
    /// Nessuno is 0, so an unset value means no separator.
    /// </summary>
    public enum SeparationItemIndicator {
        Nessuno,
        Spazio,
        Punto,
        Meno,
        Barra,
        Pipe
    }
}
