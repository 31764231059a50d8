/*
 * Builds the issued-invoice (DTE) part of an XML communication object graph from business data.
 * FillCedentePrestatoreDTE fills the seller block from this object's own properties.
 * FillCessionarioCommittenteDTE fills the buyer block from a VATInvoiceDataIssued record and hands
 * the buyer's fiscal representative to FillRappresentanteFiscale. FillDatiFatturaBodyDTE writes
 * the general data and one summary entry per invoice row, translating internal enums through
 * GetTipoDocumento, GetNatura and GetEsigibilitaIVA. The OnlyRequiredFields flag, read by the
 * seller and buyer methods, holds back optional names and addresses.
 */
using System;
using System.Data;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using System.Security.Cryptography.X509Certificates;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Configurations;
using System.Linq;
using BelriVel.eFiscali.ObjectsLibrary;
using M = BelriVel.eFiscali.Messages;
using System.Security.Cryptography;
using Ns1 = BelriVel.eFiscali.VATInvoiceDataFileComunication;
using System.Xml.Serialization;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, IProgressElaborationEvent
    {
        /// <summary>
        /// Creates a new CedentePrestatoreDTE on dte, replacing any existing one, and fills it from
        /// this object's properties rather than from an invoice record. The VAT identifier and
        /// fiscal code are written in every case; everything under AltriDatiIdentificativi depends
        /// on OnlyRequiredFields.
        /// </summary>
        private void FillCedentePrestatoreDTE(Ns1.DTEType dte)
        {
            dte.CedentePrestatoreDTE = new Ns1.CedentePrestatoreDTEType();

            dte.CedentePrestatoreDTE.IdentificativiFiscali = new Ns1.IdentificativiFiscaliITType();

            // The seller's country is fixed to IT, while the buyer and the buyer's representative
            // take their country from the invoice record.
            dte.CedentePrestatoreDTE.IdentificativiFiscali.IdFiscaleIVA = new Ns1.IdFiscaleITType()
            {
                IdPaese = Ns1.NazioneITType.IT,
                IdCodice = VATFiscalCodeId
            };
            dte.CedentePrestatoreDTE.IdentificativiFiscali.CodiceFiscale = this.FiscalCode;

            // When OnlyRequiredFields is true the seller block ends after the fiscal identifiers,
            // with no name, office, permanent establishment or representative.
            if (!OnlyRequiredFields)
            {


                dte.CedentePrestatoreDTE.AltriDatiIdentificativi = new Ns1.AltriDatiIdentificativiITType();

                // A false Company_PhysicalPerson writes the company name; any other value writes
                // first name and surname. The branches set different members of a freshly created
                // object, so the two forms never appear together.
                if (Company_PhysicalPerson == false)
                {
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Denominazione = CompanyName.RemoveInvalidXmlChars();
                }
                else
                {
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Nome = Name.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Cognome = Surname.RemoveInvalidXmlChars();
                }

                // A non-empty street address is the only condition for creating Sede; the street
                // number, city, postal code and province are then copied without their own
                // emptiness checks.
                if (!string.IsNullOrEmpty(OfficeAddress))
                {
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede = new Ns1.IndirizzoType();

                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede.Indirizzo = OfficeAddress.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede.NumeroCivico = OfficeStreetNumber.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede.Comune = OfficeCity.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede.CAP = OfficePostalCode.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede.Provincia = OfficeProvince.RemoveInvalidXmlChars();
                    // The cleaned country is checked for null before ToUpper, because calling
                    // ToUpper on null would throw. For example, "it" becomes "IT". If cleaning
                    // yields null, Nazione stays unset.
                    string upperVal = OfficeCountry.RemoveInvalidXmlChars(); 
                    if (upperVal != null) {
                        dte.CedentePrestatoreDTE.AltriDatiIdentificativi.Sede.Nazione = upperVal.ToUpper();
                    }
                }

                // As with the office, the street address alone decides whether the permanent
                // establishment element is created.
                if (!string.IsNullOrEmpty(PermEstabAddress))
                {
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione = new Ns1.IndirizzoType();

                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione.Indirizzo = PermEstabAddress.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione.NumeroCivico = PermEstabStreetNumber.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione.Comune = PermEstabCity.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione.CAP = PermEstabPostalCode.RemoveInvalidXmlChars();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione.Provincia = PermEstabProvince.RemoveInvalidXmlChars();
                    string upperVal = PermEstabCountry.RemoveInvalidXmlChars();
                    if (upperVal != null)
                    {
                        dte.CedentePrestatoreDTE.AltriDatiIdentificativi.StabileOrganizzazione.Nazione = upperVal.ToUpper();
                    }
                }

                // The seller's representative is keyed on its VAT id. Its country is fixed to IT,
                // and a non-empty company name takes precedence over first name and surname.
                if (!string.IsNullOrEmpty(FiscalRepVATFiscalCodeId))
                {
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale = new Ns1.RappresentanteFiscaleITType();


                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale.IdFiscaleIVA = new Ns1.IdFiscaleITType();
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale.IdFiscaleIVA.IdPaese = Ns1.NazioneITType.IT;
                    dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale.IdFiscaleIVA.IdCodice = FiscalRepVATFiscalCodeId;

                    if (!string.IsNullOrEmpty(FiscalRepCompanyName))
                    {
                        dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale.Denominazione = FiscalRepCompanyName.RemoveInvalidXmlChars();
                    }
                    else
                    {
                        dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale.Nome = FiscalRepName.RemoveInvalidXmlChars();
                        dte.CedentePrestatoreDTE.AltriDatiIdentificativi.RappresentanteFiscale.Cognome = FiscalRepSurname.RemoveInvalidXmlChars();
                    }
                }
            }

        }

        /// <summary>
        /// Fills the general data (date, number, document type) and the per-row summaries for one
        /// issued invoice into the passed body object, replacing its DatiGenerali.
        /// </summary>
        private void FillDatiFatturaBodyDTE(BelriVel.eFiscali.VATInvoiceDataFileComunication.DatiFatturaBodyDTEType datiFatturaBodyDTE, VATInvoiceDataIssued invoiceDataIssued)
        {
            datiFatturaBodyDTE.DatiGenerali = new Ns1.DatiGeneraliDTEType();

            datiFatturaBodyDTE.DatiGenerali.Data = (DateTime)invoiceDataIssued.DocumentDate;
            datiFatturaBodyDTE.DatiGenerali.Numero = invoiceDataIssued.DocumentNumber.Trim();

            // When the configuration asks for unique numbers and the register number is positive,
            // a slash and the register number are appended. For example, document "123" with
            // register 7 becomes "123/7".
            bool GetVATInvoiceIssuedUniqueNumber = ApplConf.GetVATInvoiceIssuedUniqueNumber();

            if (GetVATInvoiceIssuedUniqueNumber && invoiceDataIssued.VATRegisterNumber > 0)
            {
                datiFatturaBodyDTE.DatiGenerali.Numero += "/" + invoiceDataIssued.VATRegisterNumber.ToString();

                // The lengthened number is compared with the MaxLength of the DocumentNumber
                // column in the backing DataTable, found through the descriptor's DB name. If
                // "123/7" is longer, the number reverts to the trimmed original, so the suffix is
                // dropped rather than cut short. A column reporting -1, the DataColumn value for
                // no limit, also makes any suffixed number revert.
                int maxLength = ((DataRow)((IBaseElementItemRowDataRow)invoiceDataIssued).AssociatedRow).Table.Columns[invoiceDataIssued.Parent.AssociateTableDescriptor.AllFieldsList["DocumentNumber"].DBName].MaxLength;
                if (datiFatturaBodyDTE.DatiGenerali.Numero.Length > maxLength)
                {
                    datiFatturaBodyDTE.DatiGenerali.Numero = invoiceDataIssued.DocumentNumber.Trim();
                }
            }

            // GetTipoDocumento maps any type it does not list to TD01.
            datiFatturaBodyDTE.DatiGenerali.TipoDocumento = GetTipoDocumento(invoiceDataIssued.DocumentType);

            // With no rows DatiRiepilogo stays null and no summary is produced. Otherwise the
            // array is sized to the row count, and index rn in the array matches index rn in the
            // rows.
            if (invoiceDataIssued.VATInvoiceDataIssuedRowss.Count() > 0)
            {
                datiFatturaBodyDTE.DatiRiepilogo = new Ns1.DatiRiepilogoType[invoiceDataIssued.VATInvoiceDataIssuedRowss.Count()];
                for (int rn = 0; rn < invoiceDataIssued.VATInvoiceDataIssuedRowss.Count(); rn++)
                {
                    VATInvoiceDataIssuedRows invoiceDataIssuedRow = invoiceDataIssued.VATInvoiceDataIssuedRowss[rn];
                    Ns1.DatiRiepilogoType datiRiepilogo = new Ns1.DatiRiepilogoType();
                    datiFatturaBodyDTE.DatiRiepilogo[rn] = datiRiepilogo;

                    // For simplified invoices the taxable field carries the gross amount. For
                    // example, taxable 100 and VAT 22 give 122, while other invoices get 100. The
                    // VAT amount is still written separately in DatiIVA in both cases.
                    if (invoiceDataIssued.IsSimplifiedInvoice())
                    {
                        datiRiepilogo.ImponibileImportoValue = invoiceDataIssuedRow.TaxableAmount + invoiceDataIssuedRow.VATAmount;
                    }
                    else
                    {
                        datiRiepilogo.ImponibileImportoValue = invoiceDataIssuedRow.TaxableAmount;
                    }
                    
                    datiRiepilogo.DatiIVA = new Ns1.DatiIVAType();
                    datiRiepilogo.DatiIVA.ImpostaValue = invoiceDataIssuedRow.VATAmount;
                    // By the XmlSerializer convention, a value-type member is serialized only when
                    // its matching Specified property is true. Tax, rate, deductible rate and
                    // chargeability are flagged for every row, so they appear even when their
                    // value is zero.
                    datiRiepilogo.DatiIVA.ImpostaSpecified = true;
                    datiRiepilogo.DatiIVA.AliquotaValue = invoiceDataIssuedRow.TaxRate;
                    datiRiepilogo.DatiIVA.AliquotaSpecified = true;

                    // GetNatura returns null for natures it does not map. In that case Natura and
                    // NaturaSpecified are left unset and the element is left out.
                    Ns1.NaturaType? natura = GetNatura(invoiceDataIssuedRow.Nature);
                    if (natura.HasValue)
                    {
                        datiRiepilogo.Natura = (Ns1.NaturaType)natura;
                        datiRiepilogo.NaturaSpecified = true;
                    }
                   
                    datiRiepilogo.DetraibileValue = invoiceDataIssuedRow.DeductibleRate;
                    datiRiepilogo.DetraibileSpecified = true;
                    // Deducibile is only ever set to SI. A non-deductible row leaves the element
                    // out rather than writing a negative value.
                    if (invoiceDataIssuedRow.IsDeductible)
                    {
                        datiRiepilogo.Deducibile = Ns1.DeducibileType.SI;
                        datiRiepilogo.DeducibileSpecified = true;
                    }
                    // The chargeability mapping is applied to every row, and
                    // EsigibilitaIVASpecified is set whatever value it returns.
                    datiRiepilogo.EsigibilitaIVA = this.GetEsigibilitaIVA(invoiceDataIssuedRow.ChargeabilityTax);
                    datiRiepilogo.EsigibilitaIVASpecified = true;
                }
            }
        }

        /// <summary>
        /// Fills the buyer block of one issued invoice. Here the VAT id is optional, the country
        /// comes from CountryId, and the permanent establishment and representative are added even
        /// in required-only mode.
        /// </summary>
        private void FillCessionarioCommittenteDTE(BelriVel.eFiscali.VATInvoiceDataFileComunication.CessionarioCommittenteDTEType cessionarioCommittenteDTE, VATInvoiceDataIssued invoiceDataIssued)
        {
            // IdentificativiFiscali is created only when a VAT id or a fiscal code is present.
            // With only a fiscal code, IdFiscaleIVA stays null and CodiceFiscale alone is written.
            if (!string.IsNullOrEmpty(invoiceDataIssued.VATFiscalCodeId)
                || (!string.IsNullOrEmpty(invoiceDataIssued.FiscalCode)))
            {
                cessionarioCommittenteDTE.IdentificativiFiscali = new Ns1.IdentificativiFiscaliNoIVAType();

                if (!string.IsNullOrEmpty(invoiceDataIssued.VATFiscalCodeId))
                {
                    cessionarioCommittenteDTE.IdentificativiFiscali.IdFiscaleIVA = new Ns1.IdFiscaleType()
                    {
                        IdPaese = invoiceDataIssued.CountryId,
                        IdCodice = invoiceDataIssued.VATFiscalCodeId
                    };
                }

                cessionarioCommittenteDTE.IdentificativiFiscali.CodiceFiscale = invoiceDataIssued.FiscalCode;
            }

            // Names are written when optional data is allowed. They are also written in
            // required-only mode when no fiscal identifiers were produced, so a buyer with neither
            // VAT id nor fiscal code can still be identified by name.
            if (!OnlyRequiredFields || cessionarioCommittenteDTE.IdentificativiFiscali == null)
            {
                // The && binds tighter than ||, so the test reads: company name present, or both
                // surname and name present. A surname alone without a company name writes nothing
                // here.
                if (!string.IsNullOrEmpty(invoiceDataIssued.CompanyName) || !string.IsNullOrEmpty(invoiceDataIssued.Surname) && !string.IsNullOrEmpty(invoiceDataIssued.Name))
                {
                    cessionarioCommittenteDTE.AltriDatiIdentificativi = new Ns1.AltriDatiIdentificativiType();

                    // The branch follows CustomerSupplier_PhysicalPerson, not which field
                    // satisfied the check above. A physical person who passed only through the
                    // company name therefore gets Nome and Cognome from Name and Surname as they
                    // stand.
                    if (invoiceDataIssued.CustomerSupplier_PhysicalPerson == false)
                    {
                        cessionarioCommittenteDTE.AltriDatiIdentificativi.Denominazione = invoiceDataIssued.CompanyName.RemoveInvalidXmlChars();
                    }
                    else
                    {
                        cessionarioCommittenteDTE.AltriDatiIdentificativi.Nome = invoiceDataIssued.Name.RemoveInvalidXmlChars();
                        cessionarioCommittenteDTE.AltriDatiIdentificativi.Cognome = invoiceDataIssued.Surname.RemoveInvalidXmlChars();
                    }
                }
            }


            // The office address is written only outside required-only mode.
            // AltriDatiIdentificativi is created on demand because the name block above may have
            // been skipped.
            if (!OnlyRequiredFields)
            {
                if (!string.IsNullOrEmpty(invoiceDataIssued.OfficeAddress))
                {
                    if (cessionarioCommittenteDTE.AltriDatiIdentificativi == null)
                    {
                        cessionarioCommittenteDTE.AltriDatiIdentificativi = new Ns1.AltriDatiIdentificativiType();
                    }

                    cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede = new Ns1.IndirizzoType();

                    cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede.Indirizzo = invoiceDataIssued.OfficeAddress.RemoveInvalidXmlChars();
                    cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede.NumeroCivico = invoiceDataIssued.OfficeStreetNumber.RemoveInvalidXmlChars();
                    cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede.Comune = invoiceDataIssued.OfficeCity.RemoveInvalidXmlChars();
                    cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede.CAP = invoiceDataIssued.OfficePostalCode.RemoveInvalidXmlChars();
                    cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede.Provincia = invoiceDataIssued.OfficeProvince.RemoveInvalidXmlChars();
                    string upperVal = invoiceDataIssued.OfficeCountry.RemoveInvalidXmlChars();
                    if (upperVal != null)
                    {
                        cessionarioCommittenteDTE.AltriDatiIdentificativi.Sede.Nazione = upperVal.ToUpper();
                    }
                }
            }


            // The permanent establishment is added whatever OnlyRequiredFields says, and it
            // creates the container if neither the name nor the office step made one.
            if (!string.IsNullOrEmpty(invoiceDataIssued.PermEstabAddress))
            {
                if (cessionarioCommittenteDTE.AltriDatiIdentificativi == null)
                {
                    cessionarioCommittenteDTE.AltriDatiIdentificativi = new Ns1.AltriDatiIdentificativiType();
                }

                cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione = new Ns1.IndirizzoType();

                cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione.Indirizzo = invoiceDataIssued.PermEstabAddress.RemoveInvalidXmlChars();
                cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione.NumeroCivico = invoiceDataIssued.PermEstabStreetNumber.RemoveInvalidXmlChars();
                cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione.Comune = invoiceDataIssued.PermEstabCity.RemoveInvalidXmlChars();
                cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione.CAP = invoiceDataIssued.PermEstabPostalCode.RemoveInvalidXmlChars();
                cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione.Provincia = invoiceDataIssued.PermEstabProvince.RemoveInvalidXmlChars();
                string upperVal = invoiceDataIssued.PermEstabCountry.RemoveInvalidXmlChars();
                if (upperVal != null)
                {
                    cessionarioCommittenteDTE.AltriDatiIdentificativi.StabileOrganizzazione.Nazione = upperVal.ToUpper();
                }

            }

            // The buyer's representative is also independent of OnlyRequiredFields and is
            // triggered only by its VAT id. Its contents come from FillRappresentanteFiscale.
            if (!string.IsNullOrEmpty(invoiceDataIssued.FiscalRepVATFiscalCodeId))
            {
                if (cessionarioCommittenteDTE.AltriDatiIdentificativi == null)
                {
                    cessionarioCommittenteDTE.AltriDatiIdentificativi = new Ns1.AltriDatiIdentificativiType();
                }

                cessionarioCommittenteDTE.AltriDatiIdentificativi.RappresentanteFiscale = new Ns1.RappresentanteFiscaleType();
                FillRappresentanteFiscale(cessionarioCommittenteDTE.AltriDatiIdentificativi.RappresentanteFiscale, invoiceDataIssued);
            }

        }

        /// <summary>
        /// Writes the buyer's representative into the supplied object. The country comes from
        /// FiscalRepCountryId rather than a fixed IT as for the seller. A non-empty company name is
        /// used instead of first name and surname, never alongside them.
        /// </summary>
        private static void FillRappresentanteFiscale(Ns1.RappresentanteFiscaleType rappresentanteFiscaleType, BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataIssued invoiceDataIssued)
        {
            rappresentanteFiscaleType.IdFiscaleIVA = new Ns1.IdFiscaleType();
            rappresentanteFiscaleType.IdFiscaleIVA.IdPaese = invoiceDataIssued.FiscalRepCountryId;
            rappresentanteFiscaleType.IdFiscaleIVA.IdCodice = invoiceDataIssued.FiscalRepVATFiscalCodeId;

            if (!string.IsNullOrEmpty(invoiceDataIssued.FiscalRepCompanyName))
            {
                rappresentanteFiscaleType.Denominazione = invoiceDataIssued.FiscalRepCompanyName.RemoveInvalidXmlChars();
            }
            else
            {
                rappresentanteFiscaleType.Nome = invoiceDataIssued.FiscalRepName.RemoveInvalidXmlChars();
                rappresentanteFiscaleType.Cognome = invoiceDataIssued.FiscalRepSurname.RemoveInvalidXmlChars();
            }

        }


        /// <summary>
        /// Maps the internal document type to the schema code one to one for the listed members.
        /// Any other value, including an enum member added later, falls to the default and is
        /// reported as TD01.
        /// </summary>
        private Ns1.TipoDocumentoType GetTipoDocumento(VATInvoiceDataDocumentType vatInvoiceDataDocumentType)
        {
            Ns1.TipoDocumentoType retValue;
            switch (vatInvoiceDataDocumentType)
            {
                case VATInvoiceDataDocumentType.TD01_Fattura:
                    retValue = Ns1.TipoDocumentoType.TD01;
                    break;
                case VATInvoiceDataDocumentType.TD04_Nota_di_credito:
                    retValue = Ns1.TipoDocumentoType.TD04;
                    break;
                case VATInvoiceDataDocumentType.TD05_Nota_di_debito:
                    retValue = Ns1.TipoDocumentoType.TD05;
                    break;
                case VATInvoiceDataDocumentType.TD07_Fattura_semplificata:
                    retValue = Ns1.TipoDocumentoType.TD07;
                    break;
                case VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata:
                    retValue = Ns1.TipoDocumentoType.TD08;
                    break;
                case VATInvoiceDataDocumentType.TD10_Fattura_di_acquisto_intra_comunitario_beni:
                    retValue = Ns1.TipoDocumentoType.TD10;
                    break;
                case VATInvoiceDataDocumentType.TD11_Fattura_di_acquisto_intra_comunitario_servizi:
                    retValue = Ns1.TipoDocumentoType.TD11;
                    break;
                case VATInvoiceDataDocumentType.TD12_Documento_riepilogativo:
                    retValue = Ns1.TipoDocumentoType.TD12;
                    break;
                default:
                    retValue = Ns1.TipoDocumentoType.TD01;
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Has no default branch, so any nature not listed returns null and the caller leaves
        /// Natura out. Both the general N2 and N3 codes and their numbered sub-codes have their own
        /// cases.
        /// </summary>
        private Ns1.NaturaType? GetNatura(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature nature)
        {
            Ns1.NaturaType? retValue = null;
            switch (nature)
            {
                case VATInvoiceDataNature.N1_Escluse_Ex_art_15:
                    retValue = Ns1.NaturaType.N1;
                    break;
                case VATInvoiceDataNature.N2_Non_soggette:
                    retValue = Ns1.NaturaType.N2;
                    break;
                case VATInvoiceDataNature.N2_1_Non_soggette_art_7_dpr_633_72:
                    retValue = Ns1.NaturaType.N21;
                    break;
                case VATInvoiceDataNature.N2_2_Non_soggette_altri_casi:
                    retValue = Ns1.NaturaType.N22;
                    break;
                case VATInvoiceDataNature.N3_Non_imponibili:
                    retValue = Ns1.NaturaType.N3;
                    break;
                case VATInvoiceDataNature.N3_1_Non_imponibili_esportazioni0:
                    retValue = Ns1.NaturaType.N31;
                    break;
                case VATInvoiceDataNature.N3_2_Non_imponibili_cessioni_intracomunitarie:
                    retValue = Ns1.NaturaType.N32;
                    break;
                case VATInvoiceDataNature.N3_3_Non_imponibili_cessioni_RSM:
                    retValue = Ns1.NaturaType.N33;
                    break;
                case VATInvoiceDataNature.N3_4_Non_imponibili_simil_esportazione:
                    retValue = Ns1.NaturaType.N34;
                    break;
                case VATInvoiceDataNature.N3_5_Non_imponibili_dichiarazioni_intento:
                    retValue = Ns1.NaturaType.N35;
                    break;
                case VATInvoiceDataNature.N3_6_Non_imponibili_no_plafond:
                    retValue = Ns1.NaturaType.N36;
                    break;
                case VATInvoiceDataNature.N4_Esenti:
                    retValue = Ns1.NaturaType.N4;
                    break;
                case VATInvoiceDataNature.N5_Regime_margine_IVA_non_esposta_fattura:
                    retValue = Ns1.NaturaType.N5;
                    break;
                case VATInvoiceDataNature.N6_Inversione_contabile:
                    retValue = Ns1.NaturaType.N6;
                    break;
                case VATInvoiceDataNature.N7_IVA_assolta_in_altro_stato_UE:
                    retValue = Ns1.NaturaType.N7;
                    break;
            }
            return retValue;
        }
    }
}
