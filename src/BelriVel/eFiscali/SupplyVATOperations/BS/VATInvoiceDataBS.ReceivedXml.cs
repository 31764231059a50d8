/*
 * Builds the received-invoice (DTR) part of the invoice-data telematic file, and derives and
 * stores the related records. CreateDatiFattura reads the element and byte limits from
 * configuration into shared fields. It then wraps every DTR from CreateDTRType, or every DTE for
 * issued data, with one common header. CreateDTRType sorts the received records, groups
 * consecutive ones by supplier key, and recursively starts a new file whenever a count or
 * estimated size limit is hit, stamping each record with its file name and position. The Fill
 * methods map the company's own identity and each invoice's general and summary data onto the
 * serialization types, while SetNature and the Insert helpers derive a row's nature and write
 * records through the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.VATInvoiceDataFileComunication;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        /// <summary>
        /// Chooses the nature code for a received summary row from its source view. Every taxed
        /// reverse-charge-like case yields Non_definito, except that documents dated in 2020 or
        /// earlier get N6_Inversione_contabile. Untaxed or ordinary cases copy VATNatureType
        /// unchanged.
        /// </summary>
        private static void SetNature(VATDataRowView vatDataRowView, VATInvoiceDataReceivedRows receivedVatRow)
        {
            // Taxed intra-community purchases (TD10 goods, TD11 services) are handled first,
            // whatever ReverseChargeType says. For example, TaxRate 22 on a TD10 dated in 2020
            // gives N6, and the same document dated in 2021 gives Non_definito.
            if (vatDataRowView.TaxRate != 0 &&
                (vatDataRowView.VATDocumentType == VATInvoiceDataDocumentType.TD10_Fattura_di_acquisto_intra_comunitario_beni || vatDataRowView.VATDocumentType == VATInvoiceDataDocumentType.TD11_Fattura_di_acquisto_intra_comunitario_servizi))
            {
                receivedVatRow.Nature = VATInvoiceDataNature.Non_definito;
                // Starts from Non_definito and only overrides it for years up to 2020, so later
                // documents keep no specific nature here.
                if (vatDataRowView.DocumentDate.Year <= 2020)
                    receivedVatRow.Nature = VATInvoiceDataNature.N6_Inversione_contabile;
            }
            else if ((vatDataRowView.TaxRate != 0 && (vatDataRowView.VATDocumentType == VATInvoiceDataDocumentType.TD04_Nota_di_credito || vatDataRowView.VATDocumentType == VATInvoiceDataDocumentType.TD05_Nota_di_debito)) && vatDataRowView.VATVariationNote)
            {
                receivedVatRow.Nature = VATInvoiceDataNature.Non_definito;
                if (vatDataRowView.DocumentDate.Year <= 2020)
                    receivedVatRow.Nature = VATInvoiceDataNature.N6_Inversione_contabile;
            }
            else
            {
                // Reached for every row not caught above, including TD10/TD11 or notes with a zero
                // rate, and notes without VATVariationNote. A ReverseChargeType value not listed
                // below leaves Nature as it was.
                switch (vatDataRowView.ReverseChargeType)
                {
                    // With no explicit reverse-charge type, the row's own VATReverseCharge flag
                    // decides, and it only matters when the rate is not zero.
                    case ReverseChargeType.Non_definito:
                        if (vatDataRowView.VATReverseCharge == true && vatDataRowView.TaxRate != 0)
                        {
                            receivedVatRow.Nature = VATInvoiceDataNature.Non_definito;
                            if (vatDataRowView.DocumentDate.Year <= 2020)
                                receivedVatRow.Nature = VATInvoiceDataNature.N6_Inversione_contabile;
                        }
                        else
                            receivedVatRow.Nature = vatDataRowView.VATNatureType;
                        break;
                    // An explicit reverse charge with a nonzero rate follows the same year rule.
                    // At rate zero the stored nature type is used.
                    case ReverseChargeType.Si:
                        if (vatDataRowView.TaxRate != 0)
                        {
                            receivedVatRow.Nature = VATInvoiceDataNature.Non_definito;
                            if (vatDataRowView.DocumentDate.Year <= 2020)
                                receivedVatRow.Nature = VATInvoiceDataNature.N6_Inversione_contabile;
                        }
                        else
                            receivedVatRow.Nature = vatDataRowView.VATNatureType;
                        break;
                    // No reverse charge at all: the configured nature is copied as is, even for
                    // taxed rows.
                    case ReverseChargeType.No:
                        receivedVatRow.Nature = vatDataRowView.VATNatureType;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one issued-invoice record through the data layer, then calls AcceptChanges on its
        /// row once the insert has been done.
        /// </summary>
        private void InsertVATInvoiceDataIssued(VATInvoiceDataIssued vatInvoiceDataIssued, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            BusinessObjectDataLayerInstance.InsertVATInvoiceDataIssued(vatInvoiceDataIssued, connection, infoSystem, transaction);
            vatInvoiceDataIssued.Row.AcceptChanges(); // stored: the document's save leaves it (fast mode)
        }

        /// <summary>
        /// Same insert-then-AcceptChanges sequence for a single summary row of an issued invoice.
        /// </summary>
        private void InsertVATInvoiceDataIssuedRow(VATInvoiceDataIssuedRows vatInvoiceDataIssuedRow, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            BusinessObjectDataLayerInstance.InsertVATInvoiceDataIssuedRow(vatInvoiceDataIssuedRow, connection, infoSystem, transaction);
            vatInvoiceDataIssuedRow.Row.AcceptChanges();
        }

        /// <summary>
        /// Received-invoice counterpart of the issued insert. The data-layer call here is given
        /// TransactionInstance as its transaction.
        /// </summary>
        private void InsertVATInvoiceDataReceived(VATInvoiceDataReceived vatInvoiceDataReceived, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            BusinessObjectDataLayerInstance.InsertVATInvoiceDataReceived(vatInvoiceDataReceived, connection, infoSystem, TransactionInstance);
            vatInvoiceDataReceived.Row.AcceptChanges();
        }

        private void InsertVATInvoiceDataReceivedRow(VATInvoiceDataReceivedRows vatInvoiceDataReceivedRow, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            BusinessObjectDataLayerInstance.InsertVATInvoiceDataReceivedRow(vatInvoiceDataReceivedRow, connection, infoSystem, TransactionInstance);
            vatInvoiceDataReceivedRow.Row.AcceptChanges();
        }

        /// <summary>
        /// Entry point for building the file payloads. It must run before CreateDTRType and
        /// FillCessionarioCommittenteDTR, because they read the three fields loaded here. It
        /// returns one DatiFatturaType per generated file, or an empty list when there is nothing
        /// to send or the type is neither Issued nor Received.
        /// </summary>
        private List<DatiFatturaType> CreateDatiFattura(VATInvoiceDataType dataType)
        {
            // Limits are reloaded on every call, so configuration changes take effect at the next
            // generation.
            maxFileElements = ApplConf.GetVATInvoiceDataMaxFileElements();
            maxByteTelematicFile = ApplConf.GetVATInvoiceDataMaxFileSize();
            OnlyRequiredFields = applConf.GetVATInvoiceDataFileOnlyRequiredFields();
            List<DatiFatturaType> datiFatturaList = new List<DatiFatturaType>();
            DatiFatturaHeaderType datiFatturaHeader = new DatiFatturaHeaderType();
            // A declarant block is added only when a subscriber fiscal code is set and differs
            // from the company's own code.
            if (!string.IsNullOrEmpty(SubscriberFiscalCode) && SubscriberFiscalCode != FiscalCode)
                datiFatturaHeader.Dichiarante = new DichiaranteType { CodiceFiscale = SubscriberFiscalCode, Carica = PositionCode };

            switch (dataType)
            {
                case VATInvoiceDataType.Issued:
                    var dteTypes = CreateDTEType();
                    foreach (var element in dteTypes)
                    {
                        // The same header instance is shared by every file in the list, not copied
                        // per file.
                        datiFatturaList.Add(new DatiFatturaType { DatiFatturaHeader = datiFatturaHeader, Item = element });
                    }
                    break;
                case VATInvoiceDataType.Received:
                    var dtrTypes = CreateDTRType();
                    foreach (var element in dtrTypes)
                    {
                        datiFatturaList.Add(new DatiFatturaType { DatiFatturaHeader = datiFatturaHeader, Item = element });
                    }
                    break;
                default:
                    break;
            }
            return datiFatturaList;
        }

        /// <summary>
        /// Returns no files when there are no received records, which also keeps the recursive
        /// builder from being called on an empty list.
        /// </summary>
        private List<DTRType> CreateDTRType()
        {
            if (VATInvoiceDataReceiveds.Count > 0)
            {
                // Sorts a copy with orderByInvoiceReceived, leaving the collection's own order
                // untouched. Grouping by supplier below depends on this order, because only
                // consecutive records with equal keys share a block.
                var vatInvoiceDataReceiveds = new List<VATInvoiceDataReceived>(VATInvoiceDataReceiveds).OrderBy(orderByInvoiceReceived).ToList();
                return CreateDTRType(vatInvoiceDataReceiveds, 0);
            }
            return new List<DTRType>();
        }

        /// <summary>
        /// Builds one DTR file from startIndex onward. When a limit is reached, it calls itself
        /// from the first record that did not fit and appends the files that call returns, so the
        /// list holds this file followed by the later ones.
        /// </summary>
        private List<DTRType> CreateDTRType(System.Collections.Generic.List<VATInvoiceDataReceived> invoiceDataReceiveds, int startIndex)
        {
            string telematicFileName = string.Empty;
            var dtrTypes = new List<DTRType>();
            DTRType dtr = new DTRType();
            dtrTypes.Add(dtr);
            long currentFileSize = 0;
            // The company's own block is written before its size is measured, so the starting size
            // already includes it.
            FillCessionarioCommittenteDTR(dtr);
            int inFileCount = 1;
            int inSupplierCount = 1;
            // Running size estimate in bytes. Each supplier block and invoice body adds its
            // measured size, and the total is compared with maxByteTelematicFile.
            currentFileSize = CalculateDataBlockSize(dtr, dtr.GetType());
            CedentePrestatoreDTRType cp = null;
            dtr.CedentePrestatoreDTR = new CedentePrestatoreDTRType[0];
            string recSupplierKey = string.Empty;
            string supplierKey = string.Empty;
            int fileCounter = 1;
            // inFileCount counts invoices under the current supplier plus one, and inSupplierCount
            // counts suppliers plus one. For example, with maxFileElements 3 a file takes at most
            // two suppliers, and the last of them at most three invoices, before the next record
            // opens a new file.
            for (int i = startIndex; i < invoiceDataReceiveds.Count(); i++)
            {
                // Checked before anything is attached, so the record at i becomes the first record
                // of the next file.
                if (new AlrilixInt(inFileCount) >= maxFileElements)
                {
                    dtrTypes.AddRange(CreateDTRType(invoiceDataReceiveds, i));
                    break;
                }
                inFileCount++;
                VATInvoiceDataReceived vatIdRecord = invoiceDataReceiveds[i];
                // The key always ends in "1" or "2", so it is never empty and the first record
                // always opens a supplier block. This guarantees the current block is set before
                // invoices are added to it.
                supplierKey = GetSupplierKey(vatIdRecord);
                if (supplierKey != recSupplierKey)
                {
                    // A new supplier beyond the supplier limit also forces a new file, again
                    // starting at this record.
                    if (new AlrilixInt(inSupplierCount) >= maxFileElements)
                    {
                        dtrTypes.AddRange(CreateDTRType(invoiceDataReceiveds, i));
                        break;
                    }
                    // Resetting here makes the invoice limit apply per supplier block rather than
                    // per file.
                    inFileCount = 1;
                    inSupplierCount++;
                    cp = new CedentePrestatoreDTRType();
                    FillCedentePrestatoreDTR(cp, vatIdRecord);
                    // The block is measured before its body array is set, so only its identifying
                    // data counts toward the size.
                    currentFileSize += CalculateDataBlockSize(cp, cp.GetType());
                    cp.DatiFatturaBodyDTR = new DatiFatturaBodyDTRType[0];
                    // The generated types expose arrays, so each addition rebuilds the array with
                    // one more element.
                    List<CedentePrestatoreDTRType> cedentePrestatorePlusOne = dtr.CedentePrestatoreDTR.ToList();
                    cedentePrestatorePlusOne.Add(cp);
                    dtr.CedentePrestatoreDTR = cedentePrestatorePlusOne.ToArray();
                }
                recSupplierKey = supplierKey;
                DatiFatturaBodyDTRType dfbType = new DatiFatturaBodyDTRType();
                FillDatiFatturaBodyDTR(dfbType, vatIdRecord);
                currentFileSize += CalculateDataBlockSize(dfbType, dfbType.GetType());
                // The body is measured but not yet attached. If the total would exceed the limit,
                // this record moves to the next file.
                if (new AlrilixLong(currentFileSize) > maxByteTelematicFile)
                {
                    var lastCedentePrestatoreDTR = dtr.CedentePrestatoreDTR.LastOrDefault();
                    // If the record that overflowed had just opened its supplier block, that block
                    // is still empty and is dropped, so the file does not carry a supplier with no
                    // invoices.
                    if (lastCedentePrestatoreDTR != null && lastCedentePrestatoreDTR.DatiFatturaBodyDTR.Count() <= 0)
                    {
                        var listCedentePrestatoreDTR = dtr.CedentePrestatoreDTR.ToList();
                        listCedentePrestatoreDTR.Remove(lastCedentePrestatoreDTR);
                        dtr.CedentePrestatoreDTR = listCedentePrestatoreDTR.ToArray();
                    }
                    dtrTypes.AddRange(CreateDTRType(invoiceDataReceiveds, i));
                    break;
                }
                // The file name is created lazily on the first record that fits, so the name is
                // only assigned once a record is actually placed in this file.
                if (string.IsNullOrEmpty(telematicFileName))
                {
                    telematicFileName = BuildTelematicFileName();
                    dtr.FileName = telematicFileName;
                }
                // A record is stamped only after it fits. A record pushed to the next file gets
                // that file's name, with FilePosition counting invoices from 1 across all
                // suppliers of the file.
                vatIdRecord.FileName = telematicFileName;
                vatIdRecord.FilePosition = fileCounter;
                // Adds the body to the current supplier block, which is the last block in the
                // file.
                var dfbPlusOne = cp.DatiFatturaBodyDTR.ToList();
                dfbPlusOne.Add(dfbType);
                cp.DatiFatturaBodyDTR = dfbPlusOne.ToArray();
                fileCounter++;
            }
            return dtrTypes;
        }

        /// <summary>
        /// Groups records by concatenating every supplier identity and address field with no
        /// separator. A differing field gives a different key and so a separate supplier block.
        /// </summary>
        private static string GetSupplierKey(VATInvoiceDataReceived invoiceDataReceived)
        {
            // The trailing marker puts TD12 summary documents in a different block from the same
            // supplier's other documents.
            string supplierKey = invoiceDataReceived.CustSupplCode + invoiceDataReceived.CountryId +
                invoiceDataReceived.VATFiscalCodeId + invoiceDataReceived.FiscalCode + invoiceDataReceived.CompanyName +
                invoiceDataReceived.Name + invoiceDataReceived.Surname + invoiceDataReceived.OfficeAddress +
                invoiceDataReceived.OfficeStreetNumber + invoiceDataReceived.OfficePostalCode +
                invoiceDataReceived.OfficeCity + invoiceDataReceived.OfficeProvince + invoiceDataReceived.OfficeCountry +
                invoiceDataReceived.PermEstabAddress + invoiceDataReceived.PermEstabStreetNumber +
                invoiceDataReceived.PermEstabPostalCode + invoiceDataReceived.PermEstabCity +
                invoiceDataReceived.PermEstabProvince + invoiceDataReceived.PermEstabCountry +
                invoiceDataReceived.FiscalRepCountryId + invoiceDataReceived.FiscalRepVATFiscalCodeId +
                invoiceDataReceived.FiscalRepCompanyName + invoiceDataReceived.FiscalRepName +
                invoiceDataReceived.FiscalRepSurname + (invoiceDataReceived.DocumentType != VATInvoiceDataDocumentType.TD12_Documento_riepilogativo ? "1" : "2");
            return supplierKey;
        }

        /// <summary>
        /// Fills the company's own buyer block. The Italian VAT id and fiscal code are always
        /// written, and the other identification data only when OnlyRequiredFields is false.
        /// </summary>
        private void FillCessionarioCommittenteDTR(DTRType dtr)
        {
            dtr.CessionarioCommittenteDTR = new CessionarioCommittenteDTRType();
            dtr.CessionarioCommittenteDTR.IdentificativiFiscali = new IdentificativiFiscaliITType();
            dtr.CessionarioCommittenteDTR.IdentificativiFiscali.IdFiscaleIVA = new IdFiscaleITType { IdPaese = NazioneITType.IT, IdCodice = VATFiscalCodeId };
            dtr.CessionarioCommittenteDTR.IdentificativiFiscali.CodiceFiscale = FiscalCode;
            if (!OnlyRequiredFields)
            {
                dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi = new AltriDatiIdentificativiITType();
                // Compared with false, so the company name is used only when the flag is exactly
                // false. Any other value writes name and surname.
                if (Company_PhysicalPerson == false)
                {
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Denominazione = CompanyName.RemoveInvalidXmlChars();
                }
                else
                {
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Nome = Name.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Cognome = Surname.RemoveInvalidXmlChars();
                }
                // The office address block is added only when a street address exists. The other
                // address parts are copied even if they are empty.
                if (!string.IsNullOrEmpty(OfficeAddress))
                {
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede = new IndirizzoType();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede.Indirizzo = OfficeAddress.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede.NumeroCivico = OfficeStreetNumber.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede.Comune = OfficeCity.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede.CAP = OfficePostalCode.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede.Provincia = OfficeProvince.RemoveInvalidXmlChars();
                    // The country is uppercased only when the cleaned value is not null, which
                    // avoids calling ToUpper on null.
                    string officeCountry = OfficeCountry.RemoveInvalidXmlChars();
                    if (officeCountry != null)
                    {
                        dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.Sede.Nazione = officeCountry.ToUpper();
                    }
                }

                if (!string.IsNullOrEmpty(PermEstabAddress))
                {
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione = new IndirizzoType();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione.Indirizzo = PermEstabAddress.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione.NumeroCivico = PermEstabStreetNumber.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione.Comune = PermEstabCity.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione.CAP = PermEstabPostalCode.RemoveInvalidXmlChars();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione.Provincia = PermEstabProvince.RemoveInvalidXmlChars();
                    string permEstabCountry = PermEstabCountry.RemoveInvalidXmlChars();
                    if (permEstabCountry != null)
                    {
                        dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.StabileOrganizzazione.Nazione = permEstabCountry.ToUpper();
                    }
                }
                // The fiscal representative is written only when its VAT id is present, and its
                // country is always set to IT.
                if (!string.IsNullOrEmpty(FiscalRepVATFiscalCodeId))
                {
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale = new RappresentanteFiscaleITType();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale.IdFiscaleIVA = new IdFiscaleITType();
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale.IdFiscaleIVA.IdPaese = NazioneITType.IT;
                    dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale.IdFiscaleIVA.IdCodice = FiscalRepVATFiscalCodeId;
                    // A company name takes priority; name and surname are used only when it is
                    // empty or null.
                    if (!string.IsNullOrEmpty(FiscalRepCompanyName))
                    {
                        dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale.Denominazione = FiscalRepCompanyName.RemoveInvalidXmlChars();
                    }
                    else
                    {
                        dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale.Nome = FiscalRepName.RemoveInvalidXmlChars();
                        dtr.CessionarioCommittenteDTR.AltriDatiIdentificativi.RappresentanteFiscale.Cognome = FiscalRepSurname.RemoveInvalidXmlChars();
                    }
                }
            }
        }

        /// <summary>
        /// Maps one received invoice to a body: general data first, then one summary entry per
        /// received row, in row order.
        /// </summary>
        private void FillDatiFatturaBodyDTR(DatiFatturaBodyDTRType datiFatturaBodyDTR, VATInvoiceDataReceived invoiceDataReceived)
        {
            datiFatturaBodyDTR.DatiGenerali = new DatiGeneraliDTRType();
            datiFatturaBodyDTR.DatiGenerali.DataRegistrazione = invoiceDataReceived.DocumentRegistrationDate;
            // The *Specified flags follow the XmlSerializer convention, so an optional value is
            // emitted only when its flag is true. The date is set and flagged only when present.
            if (invoiceDataReceived.DocumentDate != (string)null)
            {
                datiFatturaBodyDTR.DatiGenerali.Data = invoiceDataReceived.DocumentDate;
                datiFatturaBodyDTR.DatiGenerali.DataSpecified = true;
            }
            datiFatturaBodyDTR.DatiGenerali.Numero = invoiceDataReceived.DocumentNumber;
            datiFatturaBodyDTR.DatiGenerali.TipoDocumento = GetTipoDocumento(invoiceDataReceived.DocumentType);
            // With no rows, DatiRiepilogo is left unset instead of becoming an empty array.
            if (invoiceDataReceived.VATInvoiceDataReceivedRowss.Count() > 0)
            {
                datiFatturaBodyDTR.DatiRiepilogo = new DatiRiepilogoType[invoiceDataReceived.VATInvoiceDataReceivedRowss.Count()];
                for (int j = 0; j < invoiceDataReceived.VATInvoiceDataReceivedRowss.Count(); j++)
                {
                    VATInvoiceDataReceivedRows invoiceDataReceivedRow = invoiceDataReceived.VATInvoiceDataReceivedRowss[j];
                    DatiRiepilogoType datiRiepilogoType = new DatiRiepilogoType();
                    datiFatturaBodyDTR.DatiRiepilogo[j] = datiRiepilogoType;

                    // For a simplified invoice, the taxable field carries the gross amount. For
                    // example, TaxableAmount 100 and VATAmount 22 report 122, while the tax field
                    // still shows 22.
                    if (invoiceDataReceived.IsSimplifiedInvoice())
                    {
                        datiRiepilogoType.ImponibileImportoValue = (decimal)(invoiceDataReceivedRow.TaxableAmount + invoiceDataReceivedRow.VATAmount);
                    }
                    else
                    {
                        datiRiepilogoType.ImponibileImportoValue = (decimal)(invoiceDataReceivedRow.TaxableAmount);
                    }

                    datiRiepilogoType.DatiIVA = new DatiIVAType();
                    datiRiepilogoType.DatiIVA.ImpostaValue = (decimal)invoiceDataReceivedRow.VATAmount;
                    datiRiepilogoType.DatiIVA.ImpostaSpecified = true;
                    datiRiepilogoType.DatiIVA.AliquotaValue = (decimal)invoiceDataReceivedRow.TaxRate;
                    datiRiepilogoType.DatiIVA.AliquotaSpecified = true;
                    // Nature is written only when GetNatura gives a value for the stored nature.
                    NaturaType? naturaValue = GetNatura(invoiceDataReceivedRow.Nature);
                    if (naturaValue.HasValue)
                    {
                        datiRiepilogoType.Natura = naturaValue.Value;
                        datiRiepilogoType.NaturaSpecified = true;
                    }
                    datiRiepilogoType.DetraibileValue = (decimal)invoiceDataReceivedRow.DeductibleRate;
                    datiRiepilogoType.DetraibileSpecified = true;
                    // Deducibile is emitted only as SI. Non-deductible rows omit it rather than
                    // writing a negative value.
                    if (invoiceDataReceivedRow.IsDeductible)
                    {
                        datiRiepilogoType.Deducibile = DeducibileType.SI;
                        datiRiepilogoType.DeducibileSpecified = true;
                    }
                    // Chargeability is always emitted, using whatever GetEsigibilitaIVA returns
                    // for the stored value.
                    datiRiepilogoType.EsigibilitaIVA = GetEsigibilitaIVA(invoiceDataReceivedRow.ChargeabilityTax);
                    datiRiepilogoType.EsigibilitaIVASpecified = true;
                }
            }
        }
    }
}
