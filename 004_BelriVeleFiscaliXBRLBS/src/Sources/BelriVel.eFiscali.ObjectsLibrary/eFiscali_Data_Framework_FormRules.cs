namespace BelriVel.eFiscali.XBRL.BS {
    public enum AccountingPeriodCondition {
        Esercizio_Aperto,
        Esercizio_Chiuso,
        Esercizio_Nuovo
    }

    public enum AccountingTypeIndicator {
        Ordinaria,
        Semplificata,
        Supersemplificata,
        Forfetaria
    }

    public enum AlignmentIndicator {
        Centrato,
        Destra,
        Giustificato,
        Sinistra
    }

    public enum AreaTypeIndicator {
        Contabile,
        Extracontabile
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
        NotePiedeUltimaPagina
    }

    public enum LevelTypeIndicator {
        Numerico,
        AlfaNumerico
    }

    public enum NegativeNumbersIndicator {
        ConSegno,
        ConParentesi
    }

    public enum PrintingTotalIndicator {
        NonStampareRigaTotale,
        StampaRigaTotaleSemplice,
        StampaRigaTotaleDoppia
    }

    public enum PrintingValueIndicator {
        DipendeDaImpostazioniStampa,
        Mai,
        Sempre
    }

    public enum SectionType {
        Attivita,
        Passivita,
        Costi_Ricavi,
        ContiOrdineAttivo,
        ContiOrdinePassivo,
        Altro
    }

    public enum SeparationItemIndicator {
        Nessuno,
        Spazio,
        Punto,
        Meno,
        Barra,
        Pipe
    }
}
