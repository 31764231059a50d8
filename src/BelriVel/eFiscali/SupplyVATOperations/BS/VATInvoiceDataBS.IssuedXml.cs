/*
 * Turns in-memory VAT invoice records into the object tree that is serialized into the telematic
 * invoice-data XML. For received invoices it fills the seller identity block, and optionally its
 * fiscal representative, from a VATInvoiceDataReceived row. For issued invoices it sorts the rows
 * and packs them into one or more DTEType file objects. Each file groups consecutive invoices
 * under customer blocks and starts a new file, by recursion, when an element count or the byte
 * limit maxByteTelematicFile would be passed. While packing, each placed invoice is stamped with
 * the file name and its 1-based position in that file.
 */
#region Using Directives

using System;
using System.Linq;

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.VATInvoiceDataFileComunication;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, BelriVel.eFiscali.SupplyVATOperations.BS.ITelematicSupply, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        #region Private Methods

        /// <summary>
        /// Fills the seller block of a received-invoice file, creating each sub-object only when
        /// its source fields call for it. Name and office address are written only when
        /// OnlyRequiredFields is false. Permanent establishment and fiscal representative are
        /// written in both modes.
        /// </summary>
        private void FillCedentePrestatoreDTR(CedentePrestatoreDTRType cedentePrestatoreDTR, VATInvoiceDataReceived invoiceDataReceived)
        {
            // IdentificativiFiscali is created only if at least one identifier exists, so a seller
            // with neither VAT code nor fiscal code gets no fiscal-identifier element at all.
            if (!string.IsNullOrEmpty(invoiceDataReceived.VATFiscalCodeId) || !string.IsNullOrEmpty(invoiceDataReceived.FiscalCode))
            {
                cedentePrestatoreDTR.IdentificativiFiscali = new IdentificativiFiscaliType();
                if (!string.IsNullOrEmpty(invoiceDataReceived.VATFiscalCodeId))
                {
                    cedentePrestatoreDTR.IdentificativiFiscali.IdFiscaleIVA = new IdFiscaleType
                                                                                  {
                                                                                      IdPaese = invoiceDataReceived.CountryId,
                                                                                      IdCodice =
                                                                                          invoiceDataReceived.VATFiscalCodeId
                                                                                  };
                }
                // This is assigned even when only the VAT code is present, so CodiceFiscale then
                // carries whatever empty value FiscalCode holds.
                cedentePrestatoreDTR.IdentificativiFiscali.CodiceFiscale = invoiceDataReceived.FiscalCode;
            }
            if (!OnlyRequiredFields)
            {
                if (!string.IsNullOrEmpty(invoiceDataReceived.CompanyName) ||
                    (!string.IsNullOrEmpty(invoiceDataReceived.Surname) &&
                     !string.IsNullOrEmpty(invoiceDataReceived.Name)))
                {
                    cedentePrestatoreDTR.AltriDatiIdentificativi = new AltriDatiIdentificativiType();
                    // The branch is chosen by the physical-person flag, not by which half of the
                    // test above passed: false writes the company name, any other value writes
                    // name and surname.
                    if (invoiceDataReceived.CustomerSupplier_PhysicalPerson == false)
                        cedentePrestatoreDTR.AltriDatiIdentificativi.Denominazione = invoiceDataReceived.CompanyName.RemoveInvalidXmlChars();
                    else
                    {
                        cedentePrestatoreDTR.AltriDatiIdentificativi.Nome = invoiceDataReceived.Name.RemoveInvalidXmlChars();
                        cedentePrestatoreDTR.AltriDatiIdentificativi.Cognome = invoiceDataReceived.Surname.RemoveInvalidXmlChars();
                    }
                }
                // AltriDatiIdentificativi may already exist from the name step, so it is created
                // here only if still null; the same guard repeats for the later blocks.
                if (!string.IsNullOrEmpty(invoiceDataReceived.OfficeAddress))
                {
                    if (cedentePrestatoreDTR.AltriDatiIdentificativi == null)
                        cedentePrestatoreDTR.AltriDatiIdentificativi = new AltriDatiIdentificativiType();
                    cedentePrestatoreDTR.AltriDatiIdentificativi.Sede = new IndirizzoType();
                    cedentePrestatoreDTR.AltriDatiIdentificativi.Sede.Indirizzo = invoiceDataReceived.OfficeAddress.RemoveInvalidXmlChars();
                    cedentePrestatoreDTR.AltriDatiIdentificativi.Sede.NumeroCivico = invoiceDataReceived.OfficeStreetNumber.RemoveInvalidXmlChars();
                    cedentePrestatoreDTR.AltriDatiIdentificativi.Sede.Comune = invoiceDataReceived.OfficeCity.RemoveInvalidXmlChars();
                    cedentePrestatoreDTR.AltriDatiIdentificativi.Sede.CAP = invoiceDataReceived.OfficePostalCode.RemoveInvalidXmlChars();
                    cedentePrestatoreDTR.AltriDatiIdentificativi.Sede.Provincia = invoiceDataReceived.OfficeProvince.RemoveInvalidXmlChars();
                    var officeCountry = invoiceDataReceived.OfficeCountry.RemoveInvalidXmlChars();
                    // Nazione is set, upper-cased, only when the cleaned country is non-null;
                    // otherwise it keeps its default.
                    if (officeCountry != null) cedentePrestatoreDTR.AltriDatiIdentificativi.Sede.Nazione = officeCountry.ToUpper();
                }
            }
            // This block sits outside the OnlyRequiredFields test, so a permanent-establishment
            // address is emitted even in required-only mode.
            if (!string.IsNullOrEmpty(invoiceDataReceived.PermEstabAddress))
            {
                if (cedentePrestatoreDTR.AltriDatiIdentificativi == null)
                    cedentePrestatoreDTR.AltriDatiIdentificativi = new AltriDatiIdentificativiType();
                cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione = new IndirizzoType();
                cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione.Indirizzo = invoiceDataReceived.PermEstabAddress.RemoveInvalidXmlChars();
                cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione.NumeroCivico = invoiceDataReceived.PermEstabStreetNumber.RemoveInvalidXmlChars();
                cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione.Comune = invoiceDataReceived.PermEstabCity.RemoveInvalidXmlChars();
                cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione.CAP = invoiceDataReceived.PermEstabPostalCode.RemoveInvalidXmlChars();
                cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione.Provincia = invoiceDataReceived.PermEstabProvince.RemoveInvalidXmlChars();
                var permEstabCountry = invoiceDataReceived.PermEstabCountry.RemoveInvalidXmlChars();
                if (permEstabCountry != null) cedentePrestatoreDTR.AltriDatiIdentificativi.StabileOrganizzazione.Nazione = permEstabCountry.ToUpper();
            }
            // The fiscal representative is included only when it has a VAT code, and that code is
            // then always written in FillRappresentanteFiscale.
            if (!string.IsNullOrEmpty(invoiceDataReceived.FiscalRepVATFiscalCodeId))
            {
                if (cedentePrestatoreDTR.AltriDatiIdentificativi == null)
                    cedentePrestatoreDTR.AltriDatiIdentificativi = new AltriDatiIdentificativiType();
                cedentePrestatoreDTR.AltriDatiIdentificativi.RappresentanteFiscale = new RappresentanteFiscaleType();
                FillRappresentanteFiscale(cedentePrestatoreDTR.AltriDatiIdentificativi.RappresentanteFiscale, invoiceDataReceived);
            }
        }

        /// <summary>
        /// The VAT identifier is always filled. The representative's company name wins when
        /// non-empty; otherwise name and surname are used, even if those are empty.
        /// </summary>
        private void FillRappresentanteFiscale(RappresentanteFiscaleType rappresentanteFiscaleType, VATInvoiceDataReceived invoiceDataReceived)
        {
            rappresentanteFiscaleType.IdFiscaleIVA = new IdFiscaleType();
            rappresentanteFiscaleType.IdFiscaleIVA.IdPaese = invoiceDataReceived.FiscalRepCountryId;
            rappresentanteFiscaleType.IdFiscaleIVA.IdCodice = invoiceDataReceived.FiscalRepVATFiscalCodeId;
            if (!string.IsNullOrEmpty(invoiceDataReceived.FiscalRepCompanyName))
                rappresentanteFiscaleType.Denominazione = invoiceDataReceived.FiscalRepCompanyName.RemoveInvalidXmlChars();
            else
            {
                rappresentanteFiscaleType.Nome = invoiceDataReceived.FiscalRepName.RemoveInvalidXmlChars();
                rappresentanteFiscaleType.Cognome = invoiceDataReceived.FiscalRepSurname.RemoveInvalidXmlChars();
            }
        }

        /// <summary>
        /// Returns an empty list when there are no issued invoices; otherwise it sorts a copy with
        /// orderByInvoiceIssued and packs it from the first element. Sorting matters because
        /// customer blocks merge only when invoices with equal customer keys are adjacent.
        /// </summary>
        private System.Collections.Generic.List<DTEType> CreateDTEType()
        {
            if (VATInvoiceDataIssueds.Count <= 0) return new System.Collections.Generic.List<DTEType>();
            var invoicesList = new System.Collections.Generic.List<VATInvoiceDataIssued>(VATInvoiceDataIssueds)
                .OrderBy(orderByInvoiceIssued)
                .ToList();
            return CreateDTEType(invoicesList, 0);
        }

        /// <summary>
        /// Builds one file starting at startIndex and, on hitting a limit, recurses from the
        /// current index for the rest, appending those files after this one. The result has one
        /// DTEType per file, in order. Recursion depth equals the number of files produced.
        /// </summary>
        private System.Collections.Generic.List<DTEType> CreateDTEType(System.Collections.Generic.List<VATInvoiceDataIssued> invoiceDataIssueds, int startIndex)
        {
            var telematicFileName = string.Empty;
            var dteTypeList = new System.Collections.Generic.List<DTEType>();
            var dteType = new DTEType();
            dteTypeList.Add(dteType);
            long fileSize = 0;
            // The seller header is filled before the size is first measured, so the running
            // fileSize starts with the header's size.
            FillCedentePrestatoreDTE(dteType);

            // Counts invoices in the current customer block, not in the file: it is reset to 1
            // whenever a new customer block opens.
            var invoiceCountPerFile = 1;
            // Starts at 1 and is tested before each new customer is added, so with maxFileElements
            // = 1000 a file holds at most 999 customer blocks.
            var customerCountPerFile = 1;
            fileSize = CalculateDataBlockSize(dteType, dteType.GetType());
            CessionarioCommittenteDTEType cessionarioCommittenteDTEType = null;
            dteType.CessionarioCommittenteDTE = new CessionarioCommittenteDTEType[] { };
            // Reset per file, so a customer whose invoices spill into the next file gets a fresh
            // block there. GetCustomerKey never returns an empty string because it always ends in
            // "1" or "2". The first invoice therefore always opens a block, and
            // cessionarioCommittenteDTEType is set before bodies are appended to it.
            var previousCustomerKey = string.Empty;
            string customerKey;
            // A 1-based position that runs across all customer blocks of this file and is written
            // back to each placed invoice.
            var filePosition = 1;
            for (var index = startIndex; index < invoiceDataIssueds.Count(); index++)
            {
                // Tested before the increment: the k-th invoice of a block sees k−1 here. With
                // maxFileElements = 1000, invoices 1–1000 fit and the 1001st starts a new file at
                // this same index.
                if (invoiceCountPerFile >= maxFileElements)
                {
                    dteTypeList.AddRange(CreateDTEType(invoiceDataIssueds, index));
                    break;
                }
                invoiceCountPerFile++;
                var invoiceDataIssued = invoiceDataIssueds[index];
                customerKey = GetCustomerKey(invoiceDataIssued);
                // A change of key opens a new customer block; equal consecutive keys add the
                // invoice to the current block.
                if (customerKey != previousCustomerKey)
                {
                    // Leaving before anything is added means the recursive call starts cleanly
                    // with this invoice as its first element.
                    if (customerCountPerFile >= maxFileElements)
                    {
                        dteTypeList.AddRange(CreateDTEType(invoiceDataIssueds, index));
                        break;
                    }
                    // Resetting here, after the increment above, makes the new block's first
                    // invoice count as 1.
                    invoiceCountPerFile = 1;
                    customerCountPerFile++;
                    cessionarioCommittenteDTEType = new CessionarioCommittenteDTEType();
                    FillCessionarioCommittenteDTE(cessionarioCommittenteDTEType, invoiceDataIssued);

                    // Measured before the empty body array is attached, so only the customer's own
                    // data is added to fileSize; each invoice body is added separately below.
                    fileSize += CalculateDataBlockSize(cessionarioCommittenteDTEType, cessionarioCommittenteDTEType.GetType());
                    cessionarioCommittenteDTEType.DatiFatturaBodyDTE = new DatiFatturaBodyDTEType[] { };
                    var cessionarioCommittenteDTEList = dteType.CessionarioCommittenteDTE.ToList();
                    cessionarioCommittenteDTEList.Add(cessionarioCommittenteDTEType);
                    dteType.CessionarioCommittenteDTE = cessionarioCommittenteDTEList.ToArray();
                }
                previousCustomerKey = customerKey;
                var datiFatturaBodyDTEType = new DatiFatturaBodyDTEType();
                FillDatiFatturaBodyDTE(datiFatturaBodyDTEType, invoiceDataIssued);
                fileSize += CalculateDataBlockSize(datiFatturaBodyDTEType, datiFatturaBodyDTEType.GetType());
                // Size is checked after adding the new invoice's body, so an invoice that would
                // push the file over maxByteTelematicFile is not placed here and becomes the first
                // invoice of the next file.
                if (fileSize > maxByteTelematicFile)
                {
                    // If this invoice had just opened a new customer block, that block is still
                    // empty and is dropped, so no file keeps a customer with no invoices.
                    var lastCessionarioCommittenteDTEType = dteType.CessionarioCommittenteDTE.LastOrDefault();
                    if (lastCessionarioCommittenteDTEType != null &&
                        lastCessionarioCommittenteDTEType.DatiFatturaBodyDTE.Count() <= 0)
                    {
                        var cessionarioCommittenteDTEList = dteType.CessionarioCommittenteDTE.ToList();
                        cessionarioCommittenteDTEList.Remove(lastCessionarioCommittenteDTEType);
                        dteType.CessionarioCommittenteDTE = cessionarioCommittenteDTEList.ToArray();
                    }
                    // Recursing from the same index hands the rejected invoice to the next file.
                    dteTypeList.AddRange(CreateDTEType(invoiceDataIssueds, index));
                    break;
                }
                // The file name is created lazily when the first invoice actually fits. A DTEType
                // that receives no invoice keeps no FileName, and BuildTelematicFileName is called
                // once per file.
                if (string.IsNullOrEmpty(telematicFileName))
                {
                    telematicFileName = BuildTelematicFileName();
                    dteType.FileName = telematicFileName;
                }
                // Writes the file name and position back into the source row, linking each invoice
                // to its output file and slot.
                invoiceDataIssued.FileName = telematicFileName;
                invoiceDataIssued.FilePosition = filePosition;
                // The arrays are fixed-size, so each append copies to a list, adds, and stores a
                // new array.
                var datiFatturaBodyDTEList = cessionarioCommittenteDTEType.DatiFatturaBodyDTE.ToList();
                datiFatturaBodyDTEList.Add(datiFatturaBodyDTEType);
                cessionarioCommittenteDTEType.DatiFatturaBodyDTE = datiFatturaBodyDTEList.ToArray();
                filePosition++;
            }
            return dteTypeList;
        }

        /// <summary>
        /// Packs non-summary invoices first, then summary invoices. Each group is filtered by
        /// IsSummaryInvoice and sorted with orderByInvoiceIssued.
        /// </summary>
        private System.Collections.Generic.List<DTEType> CreateDTETypeTemp()
        {
            if (VATInvoiceDataIssueds.Count <= 0) return new System.Collections.Generic.List<DTEType>();
            var invoicesList = new System.Collections.Generic.List<VATInvoiceDataIssued>(
                VATInvoiceDataIssueds.Where(p => !p.IsSummaryInvoice()))
                .OrderBy(orderByInvoiceIssued)
                .ToList();
            var dteTypeList = CreateDTETypeTemp(invoicesList, 0);

            // The summary group is packed only after the first run has finished, so it starts
            // wherever the last file of the first run left off.
            invoicesList = new System.Collections.Generic.List<VATInvoiceDataIssued>(
                VATInvoiceDataIssueds.Where(p => p.IsSummaryInvoice()))
                .OrderBy(orderByInvoiceIssued)
                .ToList();

            // Passing the last file lets summary invoices continue inside it instead of opening a
            // new file. The second call returns only the files it creates, so the shared last file
            // is not listed twice.
            dteTypeList.AddRange(CreateDTETypeTemp(invoicesList, 0, dteTypeList.LastOrDefault()));
            return dteTypeList;

        }

        /// <summary>
        /// Like CreateDTEType, but it can resume into an existing startDTEType. On any limit it
        /// hands the rest to CreateDTEType, so later files are built by that method. A supplied
        /// startDTEType is filled in place and not added to the returned list.
        /// </summary>
        private System.Collections.Generic.List<DTEType> CreateDTETypeTemp(System.Collections.Generic.List<VATInvoiceDataIssued> invoiceDataIssueds, int startInvoiceIndex, DTEType startDTEType = null)
        {
            // Reusing the existing file name keeps invoices appended to the resumed file under the
            // same name; if that file never got a name, one is built on the first placed invoice.
            var telematicFileName = startDTEType != null ? startDTEType.FileName : string.Empty;
            var dteTypeList = new System.Collections.Generic.List<DTEType>();
            DTEType dteType = null;
            var customerCountPerFile = 1;
            var invoiceCountPerFile = 1;
            if (startDTEType == null)
            {
                dteType = new DTEType();
                dteTypeList.Add(dteType);
                FillCedentePrestatoreDTE(dteType);
                dteType.CessionarioCommittenteDTE = new CessionarioCommittenteDTEType[] { };
            }
            else
            {
                dteType = startDTEType;
                // Seeding with the existing block count makes the customer limit apply to the
                // whole resumed file. With 3 blocks already present, the next new customer is
                // tested as 3 against maxFileElements.
                customerCountPerFile = dteType.CessionarioCommittenteDTE.Count();
            }
            // Measured from the file as it stands, so a resumed file's existing blocks and bodies
            // count toward maxByteTelematicFile.
            long fileSize = CalculateDataBlockSize(dteType, dteType.GetType());
            CessionarioCommittenteDTEType cessionarioCommittenteDTEType = null;
            var previousCustomerKey = string.Empty;
            string customerKey;
            // Positions continue after the bodies already in the file. Blocks with 3 and 4
            // invoices give a first new position of 8; a fresh file gives 1.
            var filePosition = dteType.CessionarioCommittenteDTE.Sum(c => c.DatiFatturaBodyDTE.Count()) + 1;
            for (var index = startInvoiceIndex; index < invoiceDataIssueds.Count(); index++)
            {
                if (invoiceCountPerFile >= maxFileElements)
                {
                    // Remaining invoices go to CreateDTEType, which always opens a new file
                    // starting at this index.
                    dteTypeList.AddRange(CreateDTEType(invoiceDataIssueds, index));
                    break;
                }
                invoiceCountPerFile++;
                var invoiceDataIssued = invoiceDataIssueds[index];
                customerKey = GetCustomerKey(invoiceDataIssued);

                // previousCustomerKey starts empty on resume, so the first summary invoice always
                // opens a new block even if it matches the last customer already in the file.
                if (customerKey != previousCustomerKey)
                {
                    if (customerCountPerFile >= maxFileElements)
                    {
                        dteTypeList.AddRange(CreateDTEType(invoiceDataIssueds, index));
                        break;
                    }
                    invoiceCountPerFile = 1;
                    customerCountPerFile++;
                    cessionarioCommittenteDTEType = new CessionarioCommittenteDTEType();
                    FillCessionarioCommittenteDTE(cessionarioCommittenteDTEType, invoiceDataIssued);

                    fileSize += CalculateDataBlockSize(cessionarioCommittenteDTEType, cessionarioCommittenteDTEType.GetType());
                    cessionarioCommittenteDTEType.DatiFatturaBodyDTE = new DatiFatturaBodyDTEType[] { };
                    var cessionarioCommittenteDTEList = dteType.CessionarioCommittenteDTE.ToList();
                    cessionarioCommittenteDTEList.Add(cessionarioCommittenteDTEType);
                    dteType.CessionarioCommittenteDTE = cessionarioCommittenteDTEList.ToArray();

                }
                previousCustomerKey = customerKey;
                var datiFatturaBodyDTEType = new DatiFatturaBodyDTEType();
                FillDatiFatturaBodyDTE(datiFatturaBodyDTEType, invoiceDataIssued);
                fileSize += CalculateDataBlockSize(datiFatturaBodyDTEType, datiFatturaBodyDTEType.GetType());
                // Same rule as in CreateDTEType: an invoice whose body passes maxByteTelematicFile
                // moves, with any empty block it opened removed, to a new file.
                if (fileSize > maxByteTelematicFile)
                {
                    var lastCessionarioCommittenteDTEType = dteType.CessionarioCommittenteDTE.LastOrDefault();
                    if (lastCessionarioCommittenteDTEType != null &&
                        lastCessionarioCommittenteDTEType.DatiFatturaBodyDTE.Count() <= 0)
                    {

                        var cessionarioCommittenteDTEList = dteType.CessionarioCommittenteDTE.ToList();
                        cessionarioCommittenteDTEList.Remove(lastCessionarioCommittenteDTEType);
                        dteType.CessionarioCommittenteDTE = cessionarioCommittenteDTEList.ToArray();

                    }
                    dteTypeList.AddRange(CreateDTEType(invoiceDataIssueds, index));
                    break;
                }
                if (string.IsNullOrEmpty(telematicFileName))
                {
                    telematicFileName = BuildTelematicFileName();
                    dteType.FileName = telematicFileName;
                }
                invoiceDataIssued.FileName = telematicFileName;
                invoiceDataIssued.FilePosition = filePosition;
                var datiFatturaBodyDTEList = cessionarioCommittenteDTEType.DatiFatturaBodyDTE.ToList();
                datiFatturaBodyDTEList.Add(datiFatturaBodyDTEType);
                cessionarioCommittenteDTEType.DatiFatturaBodyDTE = datiFatturaBodyDTEList.ToArray();
                filePosition++;
            }
            return dteTypeList;
        }

        /// <summary>
        /// Builds a string used only to detect a change of customer between consecutive sorted
        /// invoices. It concatenates identity, address, permanent-establishment and
        /// fiscal-representative fields with no separator. Null fields contribute nothing.
        /// </summary>
        private static string GetCustomerKey(VATInvoiceDataIssued invoiceDataIssued)
        {
            // The final character splits one customer into two keys: "2" for TD12 documents and
            // "1" for any other type. A TD12 document and a normal invoice for the same party
            // therefore never share a block.
            var customerKey = invoiceDataIssued.CustSupplCode +
                              invoiceDataIssued.CountryId +
                              invoiceDataIssued.VATFiscalCodeId +
                              invoiceDataIssued.FiscalCode +
                              invoiceDataIssued.CompanyName +
                              invoiceDataIssued.Name +
                              invoiceDataIssued.Surname +
                              invoiceDataIssued.OfficeAddress +
                              invoiceDataIssued.OfficeStreetNumber +
                              invoiceDataIssued.OfficePostalCode +
                              invoiceDataIssued.OfficeCity +
                              invoiceDataIssued.OfficeProvince +
                              invoiceDataIssued.OfficeCountry +
                              invoiceDataIssued.PermEstabAddress +
                              invoiceDataIssued.PermEstabStreetNumber +
                              invoiceDataIssued.PermEstabPostalCode +
                              invoiceDataIssued.PermEstabCity +
                              invoiceDataIssued.PermEstabProvince +
                              invoiceDataIssued.PermEstabCountry +
                              invoiceDataIssued.FiscalRepCountryId +
                              invoiceDataIssued.FiscalRepVATFiscalCodeId +
                              invoiceDataIssued.FiscalRepCompanyName +
                              invoiceDataIssued.FiscalRepName +
                              invoiceDataIssued.FiscalRepSurname +
                              (invoiceDataIssued.DocumentType != VATInvoiceDataDocumentType.TD12_Documento_riepilogativo ? "1" : "2");
            return customerKey;
        }


        #endregion

    }
}
