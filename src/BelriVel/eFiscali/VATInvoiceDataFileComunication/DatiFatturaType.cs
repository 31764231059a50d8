// Classes of the "Dati Fattura" schema (DatiFattura_v2.1.1.xsd, namespace
// http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v2.0) serialized by VATInvoiceDataBS with XmlSerializer.
// The root element is qualified, all the inner elements are unqualified (XmlType Namespace "").
// Amounts and rates are written as the schema patterns want them (two decimals, invariant culture):
// callers set them through the XmlIgnore'd ...Value properties.
// FileName is not part of the schema: it carries the name of the telematic file the block is written to.

using System;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.VATInvoiceDataFileComunication
{
    [Serializable]
    [XmlRoot("DatiFattura", Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v2.0", IsNullable = false)]
    public partial class DatiFatturaType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DatiFatturaHeaderType DatiFatturaHeader { get; set; }

        [XmlElement("DTE", typeof(DTEType), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("DTR", typeof(DTRType), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ANN", typeof(ANNType), Form = XmlSchemaForm.Unqualified)]
        public object Item { get; set; }

        [XmlAttribute("versione")]
        public VersioneType Versione { get; set; }
    }

    [Serializable]
    public enum VersioneType
    {
        DAT20
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiFatturaHeaderType
    {
        public DichiaranteType Dichiarante { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DichiaranteType
    {
        public string CodiceFiscale { get; set; }

        public string Carica { get; set; }
    }

    #region DTE (fatture emesse)

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DTEType
    {
        public CedentePrestatoreDTEType CedentePrestatoreDTE { get; set; }

        [XmlElement("CessionarioCommittenteDTE")]
        public CessionarioCommittenteDTEType[] CessionarioCommittenteDTE { get; set; }

        [XmlIgnore]
        public string FileName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class CedentePrestatoreDTEType
    {
        public IdentificativiFiscaliITType IdentificativiFiscali { get; set; }

        public AltriDatiIdentificativiITType AltriDatiIdentificativi { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class CessionarioCommittenteDTEType
    {
        public IdentificativiFiscaliNoIVAType IdentificativiFiscali { get; set; }

        public AltriDatiIdentificativiType AltriDatiIdentificativi { get; set; }

        [XmlElement("DatiFatturaBodyDTE")]
        public DatiFatturaBodyDTEType[] DatiFatturaBodyDTE { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiFatturaBodyDTEType
    {
        public DatiGeneraliDTEType DatiGenerali { get; set; }

        [XmlElement("DatiRiepilogo")]
        public DatiRiepilogoType[] DatiRiepilogo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiGeneraliDTEType
    {
        public TipoDocumentoType TipoDocumento { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime Data { get; set; }

        public string Numero { get; set; }
    }

    #endregion

    #region DTR (fatture ricevute)

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DTRType
    {
        public CessionarioCommittenteDTRType CessionarioCommittenteDTR { get; set; }

        [XmlElement("CedentePrestatoreDTR")]
        public CedentePrestatoreDTRType[] CedentePrestatoreDTR { get; set; }

        [XmlIgnore]
        public string FileName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class CessionarioCommittenteDTRType
    {
        public IdentificativiFiscaliITType IdentificativiFiscali { get; set; }

        public AltriDatiIdentificativiITType AltriDatiIdentificativi { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class CedentePrestatoreDTRType
    {
        public IdentificativiFiscaliType IdentificativiFiscali { get; set; }

        public AltriDatiIdentificativiType AltriDatiIdentificativi { get; set; }

        [XmlElement("DatiFatturaBodyDTR")]
        public DatiFatturaBodyDTRType[] DatiFatturaBodyDTR { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiFatturaBodyDTRType
    {
        public DatiGeneraliDTRType DatiGenerali { get; set; }

        [XmlElement("DatiRiepilogo")]
        public DatiRiepilogoType[] DatiRiepilogo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiGeneraliDTRType
    {
        public TipoDocumentoType TipoDocumento { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? Data { get; set; }

        [XmlIgnore]
        public bool DataSpecified { get; set; }

        public string Numero { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? DataRegistrazione { get; set; }

        [XmlIgnore]
        public bool DataRegistrazioneSpecified { get { return DataRegistrazione.HasValue; } }
    }

    #endregion

    #region ANN (annullamento)

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class ANNType
    {
        public string IdFile { get; set; }

        [XmlIgnore]
        public string FileName { get; set; }
    }

    #endregion

    #region Soggetti

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class IdentificativiFiscaliITType
    {
        public IdFiscaleITType IdFiscaleIVA { get; set; }

        public string CodiceFiscale { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class IdentificativiFiscaliType
    {
        public IdFiscaleType IdFiscaleIVA { get; set; }

        public string CodiceFiscale { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class IdentificativiFiscaliNoIVAType
    {
        public IdFiscaleType IdFiscaleIVA { get; set; }

        public string CodiceFiscale { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class IdFiscaleITType
    {
        public NazioneITType IdPaese { get; set; }

        public string IdCodice { get; set; }
    }

    [Serializable]
    public enum NazioneITType
    {
        IT
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class IdFiscaleType
    {
        public string IdPaese { get; set; }

        public string IdCodice { get; set; }
    }

    /// <summary>Altri dati identificativi di un soggetto italiano (rappresentante fiscale italiano).</summary>
    [Serializable]
    [XmlType(Namespace = "")]
    public partial class AltriDatiIdentificativiITType
    {
        public string Denominazione { get; set; }

        public string Nome { get; set; }

        public string Cognome { get; set; }

        public IndirizzoType Sede { get; set; }

        public IndirizzoType StabileOrganizzazione { get; set; }

        public RappresentanteFiscaleITType RappresentanteFiscale { get; set; }
    }

    /// <summary>Altri dati identificativi della controparte (rappresentante fiscale di qualsiasi paese).</summary>
    [Serializable]
    [XmlType(Namespace = "")]
    public partial class AltriDatiIdentificativiType
    {
        public string Denominazione { get; set; }

        public string Nome { get; set; }

        public string Cognome { get; set; }

        public IndirizzoType Sede { get; set; }

        public IndirizzoType StabileOrganizzazione { get; set; }

        public RappresentanteFiscaleType RappresentanteFiscale { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class IndirizzoType
    {
        public string Indirizzo { get; set; }

        public string NumeroCivico { get; set; }

        public string CAP { get; set; }

        public string Comune { get; set; }

        public string Provincia { get; set; }

        public string Nazione { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class RappresentanteFiscaleITType
    {
        public IdFiscaleITType IdFiscaleIVA { get; set; }

        public string Denominazione { get; set; }

        public string Nome { get; set; }

        public string Cognome { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class RappresentanteFiscaleType
    {
        public IdFiscaleType IdFiscaleIVA { get; set; }

        public string Denominazione { get; set; }

        public string Nome { get; set; }

        public string Cognome { get; set; }
    }

    #endregion

    #region Riepilogo

    [Serializable]
    public enum TipoDocumentoType
    {
        TD01,
        TD04,
        TD05,
        TD07,
        TD08,
        TD10,
        TD11,
        TD12
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiRiepilogoType
    {
        public string ImponibileImporto { get; set; }

        [XmlIgnore]
        public AlrilixDecimal ImponibileImportoValue { set { ImponibileImporto = DatiFatturaFormat.Amount(value); } }

        public DatiIVAType DatiIVA { get; set; }

        public NaturaType Natura { get; set; }

        [XmlIgnore]
        public bool NaturaSpecified { get; set; }

        public string Detraibile { get; set; }

        [XmlIgnore]
        public AlrilixDecimal DetraibileValue { set { Detraibile = DatiFatturaFormat.Amount(value); } }

        [XmlIgnore]
        public bool DetraibileSpecified { get; set; }

        public DeducibileType Deducibile { get; set; }

        [XmlIgnore]
        public bool DeducibileSpecified { get; set; }

        public EsigibilitaIVAType EsigibilitaIVA { get; set; }

        [XmlIgnore]
        public bool EsigibilitaIVASpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public partial class DatiIVAType
    {
        public string Imposta { get; set; }

        [XmlIgnore]
        public AlrilixDecimal ImpostaValue { set { Imposta = DatiFatturaFormat.Amount(value); } }

        [XmlIgnore]
        public bool ImpostaSpecified { get; set; }

        public string Aliquota { get; set; }

        [XmlIgnore]
        public AlrilixDecimal AliquotaValue { set { Aliquota = DatiFatturaFormat.Amount(value); } }

        [XmlIgnore]
        public bool AliquotaSpecified { get; set; }
    }

    [Serializable]
    public enum NaturaType
    {
        N1,
        N2,
        [XmlEnum("N2.1")]
        N21,
        [XmlEnum("N2.2")]
        N22,
        N3,
        [XmlEnum("N3.1")]
        N31,
        [XmlEnum("N3.2")]
        N32,
        [XmlEnum("N3.3")]
        N33,
        [XmlEnum("N3.4")]
        N34,
        [XmlEnum("N3.5")]
        N35,
        [XmlEnum("N3.6")]
        N36,
        N4,
        N5,
        N6,
        N7
    }

    [Serializable]
    public enum DeducibileType
    {
        SI
    }

    [Serializable]
    public enum EsigibilitaIVAType
    {
        D,
        I,
        S
    }

    /// <summary>Amounts and rates of the schema (Amount2DecimalType, RateType): two decimals, point separator.</summary>
    internal static class DatiFatturaFormat
    {
        internal static string Amount(AlrilixDecimal value)
        {
            return ((decimal)value).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }

    #endregion
}
