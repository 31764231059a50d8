/*
 * Turns invoice-data records into telematic XML files ready for sending, and checks the supply
 * before they are generated. Each DatiFatturaType is serialized to indented UTF-8 XML, then split
 * in place: first so that no file holds more than maxFileElements counterparties or invoice bodies
 * per counterparty, then so that no file exceeds maxByteTelematicFile bytes. Every resulting block
 * becomes a file-sending row holding the XML text, optionally checked against the XSD. Several
 * fields are shared between calls: the cached datiFatturaSerializer, the lazily created
 * progressiveNumbers, xmlValidationMessages (filled by ValidateTelematicXml and read right after
 * it), and minMonthInstance/maxMonthInstance (set by ValidateSupply before any item is validated).
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects;
using System.IO;
using System.Xml.Serialization;
using BelriVel.eFiscali.VATInvoiceDataFileComunication;
using BelriVel.eFiscali.Exceptions;

using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        /// <summary>
        /// Maps a chargeability value to the XML code I, D or S; any value not listed in the switch
        /// falls back to I.
        /// </summary>
        private EsigibilitaIVAType GetEsigibilitaIVA(ChargeabilityTaxType chargeabilityTaxType)
        {
            EsigibilitaIVAType esigibilitaIVA = EsigibilitaIVAType.I;

            switch (chargeabilityTaxType)
            {
                case ChargeabilityTaxType.Immediata:
                    esigibilitaIVA = EsigibilitaIVAType.I;
                    break;

                case ChargeabilityTaxType.Differita:
                    esigibilitaIVA = EsigibilitaIVAType.D;
                    break;

                case ChargeabilityTaxType.Split_payment:
                    esigibilitaIVA = EsigibilitaIVAType.S;
                    break;
            }

            return esigibilitaIVA;
        }

        /// <summary>
        /// True only when companyName equals "surname name" exactly, using ordinal, case-sensitive
        /// comparison with a single space; "ROSSI MARIO" does not match "Rossi Mario" or "ROSSI
        /// MARIO".
        /// </summary>
        private bool IsCompanyNameEqualToName(string companyName, string surname, string name)
        {
            // A null surname or name concatenates as an empty string, so a null surname with name
            // "MARIO" produces " MARIO".
            string name2 = surname + " " + name;

            if (name2 == companyName)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Serializes one DatiFatturaType to XML in memory; GetDatiFatturaSize and
        /// CreateFileSendingRow both call it, so the size measured while splitting is the size of
        /// the content that is stored.
        /// </summary>
        private MemoryStream CreateDatiFatturaStream(DatiFatturaType datiFattura)
        {
            XmlSerializerNamespaces names = new XmlSerializerNamespaces();
            // Declares the XML digital-signature namespace under the "ds" prefix, so any signature
            // elements are written with that prefix.
            names.Add("ds", "http://www.w3.org/2000/09/xmldsig#");

            using (var stream = new MemoryStream())
            {
                // The serializer is built once, from the runtime type of the first argument, and
                // reused on later calls; constructing an XmlSerializer is costly and this method
                // runs many times during size-based splitting.
                if (datiFatturaSerializer == null)
                {
                    datiFatturaSerializer = new XmlSerializer(datiFattura.GetType());
                }

                // Indented output without a byte-order mark, so the byte count is exactly the
                // bytes of the XML text.
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings() { Indent = true, Encoding = new UTF8Encoding(false) }))
                {
                    datiFatturaSerializer.Serialize(writer, datiFattura, names);
                    // Closing the writer flushes all buffered output into the stream before it is
                    // returned; without it the stream could be incomplete.
                    writer.Close();
                }

                // The stream is disposed when the using block exits; callers read it only through
                // ToArray, which MemoryStream still allows after disposal.
                return stream;
            }
        }

        /// <summary>
        /// Returns the serialized byte length of any object for the given type, with the same
        /// writer settings as CreateDatiFatturaStream but a newly built serializer and no namespace
        /// prefixes.
        /// </summary>
        private long CalculateDataBlockSize(object data, Type type)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings() { Indent = true, Encoding = new UTF8Encoding(false) }))
                {
                    XmlSerializer serializer = new XmlSerializer(type);
                    serializer.Serialize(writer, data, null);
                    writer.Close();
                    // Length is read after Close has flushed the writer, so it counts the complete
                    // document.
                    return stream.Length;
                }
            }
        }

        /// <summary>
        /// Splits one block by element count and returns the original, now trimmed, followed by
        /// overflow blocks; the input is modified in place. Step one moves counterparties beyond
        /// maxFileElements into a new block, and step two moves excess invoice bodies of each
        /// remaining counterparty into that same block under a cloned counterparty.
        /// </summary>
        private IEnumerable<DatiFatturaType> SplitDatiFattura1000(DatiFatturaType datiFattura)
        {
            DatiFatturaType newDataFattura = null;
            List<DatiFatturaType> result = new List<DatiFatturaType>();
            // The original block always comes first in the result, even when nothing needs
            // splitting.
            result.Add(datiFattura);

            if (datiFattura.Item.GetType() == typeof(DTEType))
            {
                DTEType dteTypeModel = (DTEType)datiFattura.Item;
                DTEType dteTypeModelNew = null;

                // Step one applies only to the counterparty list; the fixed party is carried over
                // unchanged by CloneDatiFatturaHead.
                if (dteTypeModel.CessionarioCommittenteDTE.Count() > maxFileElements)
                {
                    newDataFattura = CloneDatiFatturaHead(datiFattura);
                    dteTypeModelNew = (DTEType)newDataFattura.Item;

                    // Walks from the end: with 2500 counterparties and a limit of 1000, i runs
                    // from 2500 down to 1001 and moves indexes 2499 to 1000, so the new block gets
                    // 1500 items in reverse order.
                    for (int i = dteTypeModel.CessionarioCommittenteDTE.Count(); i > (int)maxFileElements; i--)
                    {
                        CessionarioCommittenteDTEType cessionarioCommittenteDTEType = dteTypeModel.CessionarioCommittenteDTE[i - 1];
                        List<CessionarioCommittenteDTEType> cessionarioCommittenteDTETypes = dteTypeModelNew.CessionarioCommittenteDTE.ToList();

                        cessionarioCommittenteDTETypes.Add(cessionarioCommittenteDTEType);
                        dteTypeModelNew.CessionarioCommittenteDTE = cessionarioCommittenteDTETypes.ToArray();
                    }

                    // Removal is done after copying, so the loop that reads by index never sees a
                    // shrinking array; the original is left with the first maxFileElements items.
                    foreach (CessionarioCommittenteDTEType item in dteTypeModelNew.CessionarioCommittenteDTE)
                    {
                        List<CessionarioCommittenteDTEType> cessionarioCommittenteDTETypes = dteTypeModel.CessionarioCommittenteDTE.ToList();
                        cessionarioCommittenteDTETypes.Remove(item);

                        dteTypeModel.CessionarioCommittenteDTE = cessionarioCommittenteDTETypes.ToArray();
                    }
                }

                // Enumerates the array captured at loop start; the body only reassigns each
                // counterparty's body array, not the array being enumerated.
                foreach (CessionarioCommittenteDTEType cessionarioCommittenteDTEType in dteTypeModel.CessionarioCommittenteDTE)
                {
                    if (cessionarioCommittenteDTEType.DatiFatturaBodyDTE.Count() > maxFileElements)
                    {
                        // Reuses the overflow block from step one if it exists, so all overflow of
                        // this pass goes into a single new block.
                        if (newDataFattura == null)
                        {
                            newDataFattura = CloneDatiFatturaHead(datiFattura);
                        }

                        dteTypeModelNew = (DTEType)newDataFattura.Item;

                        CessionarioCommittenteDTEType cessionarioCommittenteDTENew = CloneCessionarioCommittenteDTE(cessionarioCommittenteDTEType);

                        List<CessionarioCommittenteDTEType> cessionarioCommittenteDTETypes = dteTypeModelNew.CessionarioCommittenteDTE.ToList();
                        cessionarioCommittenteDTETypes.Add(cessionarioCommittenteDTENew);
                        dteTypeModelNew.CessionarioCommittenteDTE = cessionarioCommittenteDTETypes.ToArray();

                        // Same tail-first move as for counterparties: with 1200 bodies and a limit
                        // of 1000, bodies 1199 to 1000 go to the cloned counterparty in reverse
                        // order.
                        for (int i = cessionarioCommittenteDTEType.DatiFatturaBodyDTE.Count(); i > (int)maxFileElements; i--)
                        {
                            DatiFatturaBodyDTEType datiFatturaBodyDTE = cessionarioCommittenteDTEType.DatiFatturaBodyDTE[i - 1];

                            List<DatiFatturaBodyDTEType> datiFatturaBodyDTETypes = cessionarioCommittenteDTENew.DatiFatturaBodyDTE.ToList();
                            datiFatturaBodyDTETypes.Add(datiFatturaBodyDTE);
                            cessionarioCommittenteDTENew.DatiFatturaBodyDTE = datiFatturaBodyDTETypes.ToArray();
                        }

                        foreach (DatiFatturaBodyDTEType datiFatturaBodyDTE in cessionarioCommittenteDTENew.DatiFatturaBodyDTE)
                        {
                            List<DatiFatturaBodyDTEType> datiFatturaBodyDTETypes = cessionarioCommittenteDTEType.DatiFatturaBodyDTE.ToList();
                            datiFatturaBodyDTETypes.Remove(datiFatturaBodyDTE);

                            cessionarioCommittenteDTEType.DatiFatturaBodyDTE = datiFatturaBodyDTETypes.ToArray();
                        }
                    }
                }
            }
            else if (datiFattura.Item.GetType() == typeof(DTRType))
            {
                // Mirror of the DTE branch for received invoices: here the repeated list is
                // CedentePrestatoreDTR and the fixed party is CessionarioCommittenteDTR.
                DTRType dtrTypeModel = (DTRType)datiFattura.Item;
                DTRType dtrTypeModelNew = null;

                if (dtrTypeModel.CedentePrestatoreDTR.Count() > maxFileElements)
                {
                    newDataFattura = CloneDatiFatturaHead(datiFattura);
                    dtrTypeModelNew = (DTRType)newDataFattura.Item;

                    for (int i = dtrTypeModel.CedentePrestatoreDTR.Count(); i > (int)maxFileElements; i--)
                    {
                        CedentePrestatoreDTRType cedentePrestatoreDTRType = dtrTypeModel.CedentePrestatoreDTR[i - 1];
                        List<CedentePrestatoreDTRType> cedentePrestatoreDTRTypes = dtrTypeModelNew.CedentePrestatoreDTR.ToList();

                        cedentePrestatoreDTRTypes.Add(cedentePrestatoreDTRType);
                        dtrTypeModelNew.CedentePrestatoreDTR = cedentePrestatoreDTRTypes.ToArray();
                    }

                    foreach (CedentePrestatoreDTRType item in dtrTypeModelNew.CedentePrestatoreDTR)
                    {
                        List<CedentePrestatoreDTRType> cedentePrestatoreDTRTypes = dtrTypeModel.CedentePrestatoreDTR.ToList();
                        cedentePrestatoreDTRTypes.Remove(item);

                        dtrTypeModel.CedentePrestatoreDTR = cedentePrestatoreDTRTypes.ToArray();
                    }
                }

                foreach (CedentePrestatoreDTRType cedentePrestatoreDTR in dtrTypeModel.CedentePrestatoreDTR)
                {
                    if (cedentePrestatoreDTR.DatiFatturaBodyDTR.Count() > maxFileElements)
                    {
                        if (newDataFattura == null)
                        {
                            newDataFattura = CloneDatiFatturaHead(datiFattura);
                        }

                        dtrTypeModelNew = (DTRType)newDataFattura.Item;

                        CedentePrestatoreDTRType cedentePrestatoreDTRTypeNew = CloneCedentePrestatoreDTR(cedentePrestatoreDTR);

                        List<CedentePrestatoreDTRType> cedentePrestatoreDTRTypes = dtrTypeModelNew.CedentePrestatoreDTR.ToList();
                        cedentePrestatoreDTRTypes.Add(cedentePrestatoreDTRTypeNew);
                        dtrTypeModelNew.CedentePrestatoreDTR = cedentePrestatoreDTRTypes.ToArray();

                        for (int i = cedentePrestatoreDTR.DatiFatturaBodyDTR.Count(); i > (int)maxFileElements; i--)
                        {
                            DatiFatturaBodyDTRType datiFatturaBodyDTR = cedentePrestatoreDTR.DatiFatturaBodyDTR[i - 1];

                            List<DatiFatturaBodyDTRType> datiFatturaBodyDTRTypes = cedentePrestatoreDTRTypeNew.DatiFatturaBodyDTR.ToList();
                            datiFatturaBodyDTRTypes.Add(datiFatturaBodyDTR);
                            cedentePrestatoreDTRTypeNew.DatiFatturaBodyDTR = datiFatturaBodyDTRTypes.ToArray();
                        }

                        foreach (DatiFatturaBodyDTRType datiFatturaBodyDTR in cedentePrestatoreDTRTypeNew.DatiFatturaBodyDTR)
                        {
                            List<DatiFatturaBodyDTRType> datiFatturaBodyDTETypes = cedentePrestatoreDTR.DatiFatturaBodyDTR.ToList();
                            datiFatturaBodyDTETypes.Remove(datiFatturaBodyDTR);

                            cedentePrestatoreDTR.DatiFatturaBodyDTR = datiFatturaBodyDTETypes.ToArray();
                        }
                    }
                }
            }

            // The overflow block may itself exceed the limits, so it is split by the same rules;
            // 2500 counterparties end up as blocks of 1000, 1000 and 500.
            if (newDataFattura != null)
            {
                result.AddRange(this.SplitDatiFattura1000(newDataFattura));
            }

            return result;
        }

        /// <summary>
        /// Copies the identifying data of a supplier and gives it an empty body array, so overflow
        /// bodies can be attached without touching the source.
        /// </summary>
        private CedentePrestatoreDTRType CloneCedentePrestatoreDTR(CedentePrestatoreDTRType item)
        {
            CedentePrestatoreDTRType cedentePrestatoreDTRType = new CedentePrestatoreDTRType();
            cedentePrestatoreDTRType.IdentificativiFiscali = item.IdentificativiFiscali;
            cedentePrestatoreDTRType.AltriDatiIdentificativi = item.AltriDatiIdentificativi;
            cedentePrestatoreDTRType.DatiFatturaBodyDTR = new DatiFatturaBodyDTRType[0];

            return cedentePrestatoreDTRType;
        }

        /// <summary>
        /// Same as CloneCedentePrestatoreDTR for a customer of issued invoices: identifiers are
        /// copied, bodies start empty.
        /// </summary>
        private CessionarioCommittenteDTEType CloneCessionarioCommittenteDTE(CessionarioCommittenteDTEType cessionarioCommittenteDTE)
        {
            CessionarioCommittenteDTEType cessionarioCommittenteDTEType = new CessionarioCommittenteDTEType()
            {
                IdentificativiFiscali = cessionarioCommittenteDTE.IdentificativiFiscali,
                AltriDatiIdentificativi = cessionarioCommittenteDTE.AltriDatiIdentificativi,
                DatiFatturaBodyDTE = new DatiFatturaBodyDTEType[0]
            };

            return cessionarioCommittenteDTEType;
        }

        /// <summary>
        /// Builds an empty block with the source's header and fixed party and an empty list of
        /// repeated parties; the split methods fill that list. If Item is neither DTE nor DTR, the
        /// result has no header and no Item.
        /// </summary>
        private DatiFatturaType CloneDatiFatturaHead(DatiFatturaType datiFattura)
        {
            DatiFatturaType result = new DatiFatturaType();

            // Item must not be null here; calling GetType on null throws NullReferenceException.
            if (datiFattura.Item.GetType() == typeof(DTEType))
            {
                DTEType dteTypeModelNew = new DTEType();
                DTEType dteTypeModel = (DTEType)datiFattura.Item;
                dteTypeModelNew.CedentePrestatoreDTE = dteTypeModel.CedentePrestatoreDTE;
                dteTypeModelNew.CessionarioCommittenteDTE = new CessionarioCommittenteDTEType[] { };

                result.DatiFatturaHeader = datiFattura.DatiFatturaHeader;
                result.Item = dteTypeModelNew;
            }
            else if (datiFattura.Item.GetType() == typeof(DTRType))
            {
                DTRType dtrTypeModelNew = new DTRType();
                DTRType dtrTypeModel = (DTRType)datiFattura.Item;
                dtrTypeModelNew.CessionarioCommittenteDTR = dtrTypeModel.CessionarioCommittenteDTR;
                dtrTypeModelNew.CedentePrestatoreDTR = new CedentePrestatoreDTRType[] { };

                result.DatiFatturaHeader = datiFattura.DatiFatturaHeader;
                result.Item = dtrTypeModelNew;
            }

            return result;
        }

        /// <summary>
        /// Splits one block by serialized size and returns the original first, then overflow
        /// blocks; like the count split, it changes the input in place. Counterparties are moved
        /// one at a time from the end into a new block until the original falls below
        /// maxByteTelematicFile.
        /// </summary>
        private IEnumerable<DatiFatturaType> SplitDatiFattura5MB(DatiFatturaType datiFattura)
        {
            List<DatiFatturaType> result = new List<DatiFatturaType>();
            result.Add(datiFattura);

            long dataBlockOriginalSize = this.GetDatiFatturaSize(datiFattura);

            // Only blocks larger than the limit are touched; a block exactly at the limit is kept
            // whole.
            if (dataBlockOriginalSize > (long)maxByteTelematicFile)
            {
                DatiFatturaType newDataFattura = this.CloneDatiFatturaHead(datiFattura);

                if (datiFattura.Item.GetType() == typeof(DTEType))
                {
                    DTEType dteTypeModelNew = (DTEType)newDataFattura.Item;
                    DTEType dteTypeModel = (DTEType)datiFattura.Item;

                    // The clone already starts with an empty array; this repeats that reset before
                    // filling.
                    dteTypeModelNew.CessionarioCommittenteDTE = new CessionarioCommittenteDTEType[] { };

                    // Reverse buffers the original sequence, so reassigning the array inside the
                    // loop does not disturb the enumeration; the moved items end up in reverse
                    // order in the new block.
                    foreach (CessionarioCommittenteDTEType cessionarioCommittenteDTE in dteTypeModel.CessionarioCommittenteDTE.Reverse())
                    {
                        List<CessionarioCommittenteDTEType> cessionarioCommittenteDTETypes = dteTypeModelNew.CessionarioCommittenteDTE.ToList();
                        cessionarioCommittenteDTETypes.Add(cessionarioCommittenteDTE);
                        dteTypeModelNew.CessionarioCommittenteDTE = cessionarioCommittenteDTETypes.ToArray();

                        cessionarioCommittenteDTETypes = dteTypeModel.CessionarioCommittenteDTE.ToList();
                        cessionarioCommittenteDTETypes.Remove(cessionarioCommittenteDTE);
                        dteTypeModel.CessionarioCommittenteDTE = cessionarioCommittenteDTETypes.ToArray();

                        // The original is re-serialized after every single move, so the cost grows
                        // with the number of counterparties moved. With a limit of 100 bytes and a
                        // 250-byte block, moves continue until the original measures under 100.
                        long newDataBlockOriginalSize = this.GetDatiFatturaSize(datiFattura);

                        if (newDataBlockOriginalSize < this.maxByteTelematicFile)
                        {
                            break;
                        }
                    }

                    newDataFattura.Item = dteTypeModelNew;
                }
                else if (datiFattura.Item.GetType() == typeof(DTRType))
                {
                    DTRType dtrTypeModelNew = (DTRType)newDataFattura.Item;
                    DTRType dtrTypeModel = (DTRType)datiFattura.Item;

                    // DTR branch of the same loop; the clone from CloneDatiFatturaHead already
                    // provides an empty supplier array.
                    foreach (CedentePrestatoreDTRType cedentePrestatoreDTR in dtrTypeModel.CedentePrestatoreDTR.Reverse())
                    {
                        List<CedentePrestatoreDTRType> cedentePrestatoreDTRTypes = dtrTypeModelNew.CedentePrestatoreDTR.ToList();
                        cedentePrestatoreDTRTypes.Add(cedentePrestatoreDTR);
                        dtrTypeModelNew.CedentePrestatoreDTR = cedentePrestatoreDTRTypes.ToArray();

                        cedentePrestatoreDTRTypes = dtrTypeModel.CedentePrestatoreDTR.ToList();
                        cedentePrestatoreDTRTypes.Remove(cedentePrestatoreDTR);
                        dtrTypeModel.CedentePrestatoreDTR = cedentePrestatoreDTRTypes.ToArray();

                        if (this.GetDatiFatturaSize(datiFattura) < this.maxByteTelematicFile)
                        {
                            break;
                        }
                    }
                }

                long newDataBlockNewSize = this.GetDatiFatturaSize(newDataFattura);

                // Recursion continues only if the overflow block is smaller than the original was;
                // when one counterparty alone exceeds the limit, the new block is not smaller and
                // recursion stops instead of looping forever.
                if (newDataBlockNewSize < dataBlockOriginalSize)
                {
                    result.AddRange(this.SplitDatiFattura5MB(newDataFattura));
                }
            }

            return result;
        }

        /// <summary>
        /// Measures a block as the byte length of exactly the XML that CreateDatiFatturaStream
        /// would produce.
        /// </summary>
        private long GetDatiFatturaSize(DatiFatturaType datiFattura)
        {
            MemoryStream stream = this.CreateDatiFatturaStream(datiFattura);
            byte[] content = stream.ToArray();
            return content.LongLength;
        }

        /// <summary>
        /// Builds a file name from "IT", the fiscal code, "_DF_", the next progressive value and
        /// ".xml"; fiscal code ABC with progressive 00001 gives "ITABC_DF_00001.xml".
        /// </summary>
        private string BuildTelematicFileName()
        {
            string fiscalCode = FiscalCode;

            // Created on first use with the current connection and kept for later calls.
            if (this.progressiveNumbers == null)
            {
                this.progressiveNumbers = new ProgressiveNumbers(this.ConnectionInstance);
            }

            // A new progressive value is requested on every call, so each call can yield a
            // different name.
            string progressive = this.progressiveNumbers.CalculateNextValue();
            string result = "IT" + fiscalCode + "_DF_" + progressive + ".xml";
            return result;
        }

        /// <summary>
        /// Builds the blocks for one invoice direction and turns each into a file-sending row; each
        /// row is added to VATInvoiceDataFileSendings and also returned to the caller.
        /// </summary>
        private IEnumerable<BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSending> GenerateTelematicFile(VATInvoiceDataType dataType)
        {
            List<BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSending> result = new List<BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSending>();
            List<DatiFatturaType> datiFatturaCollection = this.CreateDatiFattura(dataType);

            foreach (DatiFatturaType datiFattura in datiFatturaCollection)
            {
                BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSending vatInvoiceDataFileSending = this.CreateFileSendingRow(datiFattura, dataType);

                //------------- INSERIMENTO RIGA IN VATInvoiceDataFileSendings  ----------------
                this.VATInvoiceDataFileSendings.Add(vatInvoiceDataFileSending);

                // The returned list holds the same row objects that were just added to the
                // collection.
                result.Add(vatInvoiceDataFileSending);
            }

            return result;
        }

        /// <summary>
        /// Serializes a block, reads its file name from the DTE or DTR item according to dataType,
        /// and fills a new row with type, name, local generation time, XML text and validation
        /// result.
        /// </summary>
        private BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSending CreateFileSendingRow(DatiFatturaType datiFattura, VATInvoiceDataType dataType)
        {
            MemoryStream stream = this.CreateDatiFatturaStream(datiFattura);
            // The serialized bytes carry no byte-order mark, so decoding them yields the XML text
            // with no leading marker.
            string xmlFile = System.Text.Encoding.UTF8.GetString(stream.ToArray());

            string fileName = string.Empty;
            // The cast requires Item to match dataType; a DTR item with Issued throws
            // InvalidCastException. Any other dataType leaves the file name empty.
            if (dataType == VATInvoiceDataType.Issued)
            {
                DTEType dte = (DTEType)datiFattura.Item;
                fileName = dte.FileName;
            }
            else if (dataType == VATInvoiceDataType.Received)
            {
                DTRType dtr = (DTRType)datiFattura.Item;
                fileName = dtr.FileName;
            }

            // NewItem only supplies the row; adding it to the collection is done separately in
            // GenerateTelematicFile.
            BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSending vatInvoiceDataFileSending = this.VATInvoiceDataFileSendings.NewItem();

            //------------- FileGenerationType ----------------
            if (dataType == VATInvoiceDataType.Issued)
            {
                vatInvoiceDataFileSending.FileGenerationType = VATInvoiceDataFileGenerationType.Fatture_emesse;
            }
            else if (dataType == VATInvoiceDataType.Received)
            {
                vatInvoiceDataFileSending.FileGenerationType = VATInvoiceDataFileGenerationType.Fatture_ricevute;
            }

            //------------- Filename ----------------
            vatInvoiceDataFileSending.FileName = fileName;

            //------------- FileGenerationDate ----------------
            vatInvoiceDataFileSending.FileGenerationDate = DateTime.Now;

            //------------- FileContent ----------------
            vatInvoiceDataFileSending.FileContent = xmlFile;

            // XSD checking depends on configuration; in every branch the Note records what
            // happened.
            if (this.ApplConf.GetVATInvoiceDataXsdValidation())
            {
                try
                {
                    this.ValidateTelematicXml(xmlFile);

                    // ValidateTelematicXml reports through the shared xmlValidationMessages field,
                    // so it must be read right after the call; zero messages mark the file as
                    // validated.
                    if (this.xmlValidationMessages.Count <= 0)
                    {
                        vatInvoiceDataFileSending.FileValidated = true;
                    }
                    else
                    {
                        // The Note gets a header line and then each message on its own line; each
                        // message is also stored on the row through AddValidationMessage.
                        vatInvoiceDataFileSending.Note += "Elenco errori di validazione del file xml:";

                        foreach (string xmlValidationMessage in xmlValidationMessages)
                        {
                            vatInvoiceDataFileSending.Note += "\r\n" + xmlValidationMessage;
                            vatInvoiceDataFileSending.AddValidationMessage(xmlValidationMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failing validation overwrites the Note with the exception message and
                    // leaves FileValidated unchanged.
                    vatInvoiceDataFileSending.Note = "Non è stato possibile eseguire la validazione del file xml - " + ex.Message;
                }
            }
            else
            {
                // When validation is turned off, FileValidated is not set by this method.
                vatInvoiceDataFileSending.Note = "Validazione formale con XSD non prevista nei parametri di configurazione";
            }

            return vatInvoiceDataFileSending;
        }

        /// <summary>
        /// Validates the head first, then sets the month range from Period, then every issued and
        /// every received item against that range; in generation mode each loop stops once too many
        /// warnings have accumulated.
        /// </summary>
        private void ValidateSupply()
        {
            // Zero means no limit; outside generation mode it stays zero and every item is
            // validated.
            AlrilixInt errorLimit = 0;

            if (GenerationMode)
            {
                errorLimit = ApplConf.GetVATInvoiceDataMaxErrors();
            }

            ValidateHead();

            // The month bounds are stored in fields and must be set before any item validation,
            // which receives them as arguments.
            DetermineMinMaxMonthPeriod(out minMonthInstance, out maxMonthInstance, Period);

            foreach (VATInvoiceDataIssued item in VATInvoiceDataIssueds)
            {
                this.ValidateInvoiceDataIssued(item, minMonthInstance, maxMonthInstance);

                if (GenerationMode)
                {
                    if (errorLimit > 0)
                    {
                        // The check runs after each item: with a limit of 10, the loop stops after
                        // the item that brings the warning count to 11.
                        if (WarningMessageLogListToIgnore.Count > errorLimit)
                        {
                            break;
                        }
                    }
                }
            }

            // The warning count is not reset between the loops, so if the issued loop stopped
            // early, this loop validates one received item and then stops.
            foreach (VATInvoiceDataReceived item in VATInvoiceDataReceiveds)
            {
                this.ValidateInvoiceDataReceived(item, minMonthInstance, maxMonthInstance);

                if (GenerationMode)
                {
                    if (errorLimit > 0)
                    {
                        if (WarningMessageLogListToIgnore.Count > errorLimit)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when a checksum fails; an empty code, a code equal to
        /// vatFiscalCodeId, or one starting with 8 or 9 is accepted without checking.
        /// </summary>
        private bool FiscaleCodeIsRight(string fiscalCode, string vatFiscalCodeId)
        {
            if (!string.IsNullOrEmpty(fiscalCode))
            {
                if (fiscalCode != vatFiscalCodeId)
                {
                    // Codes that start with 8 or 9 skip both checksum checks.
                    if (fiscalCode[0] != '8' && fiscalCode[0] != '9')
                    {
                        // An 11-character code goes through Revenue.CheckVATRegNo; codes of any
                        // other length go through Revenue.CheckFiscalCodeCheckSum.
                        if (fiscalCode.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(fiscalCode))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (!Revenue.CheckFiscalCodeCheckSum(fiscalCode))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
