/*
 * Fills the subject section of a telematic VAT file row (SPFileRowsSE) from the customer or
 * supplier master data held in vatCodeItemsCustomer.CustSuppl. Physical persons get their own
 * personal data; other subjects get the deputy's personal data plus company name and legal seat.
 * Nation lookups use the shared NationBS in two steps, GetNationKeyFromISO then Read, after which
 * CurrentKey, CountryArea, NationCode and NationName describe the nation just read, so each Read
 * replaces the state of the one before. The VAT code is filled only when an address nation is in
 * the European Community area or the file uses the aggregated-data format.
 */
using System;
using BelriVel.Framework.Log;
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Environment;
using BelriVel.eFiscali.PKC;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business object of the table that contains the record's items of file communication.
    /// </summary>
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {

        /// <summary>
        /// Writes the fields into seRow in place and returns nothing; of createTelematicFileParams
        /// only FormatType is read. Text values pass through NormalizeFieldValueSize with the
        /// matching column length from Definition, so each value is fitted to the size of its
        /// dataset column.
        /// </summary>
        private void UpdateSESupplierData(SPCodeItemsSubject vatCodeItemsCustomer, SPFileRowsSE seRow, CreateTelematicFileParams createTelematicFileParams)
        {
            // Set to true by any address lookup that resolves to a EconomicCommunity nation, even
            // if a later lookup is skipped or Italian; it is read only by the VAT code check at
            // the end.
            bool foreignState = false;
            NationKey nationKey = null;
            // PhysicalPerson selects which of the two sets of master data fields describe the
            // person written to the row.
            if (vatCodeItemsCustomer.CustSuppl.PhysicalPerson.IsTrue)
            {
                seRow.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FamilyName, Definition.SPFileRowsSE_FamilyName.Length);
                seRow.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FirstName, Definition.SPFileRowsSE_FirstName.Length);
                seRow.BirthDate = vatCodeItemsCustomer.CustSuppl.BirthDate;
                seRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthCity, Definition.SPFileRowsSE_BirthCity.Length);
                seRow.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthProvince, Definition.SPFileRowsSE_BirthProvince.Length);
                // The birth nation is applied after city and province are copied, so that for a
                // nation outside the Italian state it overwrites them with the nation name and the
                // province value "EE"; with no birth ISO code, or an Italian one, the copied
                // values stay.
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.BirthISOCode))
                {
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.BirthISOCode);
                    if (nationKey != null)
                    {
                        NationBS.Read(nationKey);
                        // CurrentKey is checked after Read so that CountryArea and NationName are
                        // only used when a nation record was actually loaded.
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                        {
                            seRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, Definition.SPFileRowsSE_BirthCity.Length);
                            seRow.BirthProvince = "EE";
                        }
                    }
                }
                // The foreign state code is sought in three addresses in turn: fiscal address,
                // then ISOCode, then residence.
                nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
                if (nationKey != null && vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null)
                {
                    NationBS.Read(nationKey);
                    if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                    {
                        seRow.ForeignStateCode = NationBS.NationCode;
                    }
                    if (NationBS.CurrentKey != null && NationBS.CountryArea == CountryArea.EconomicCommunity)
                    {
                        foreignState = true;
                    }                    
                }
                // The next address is tried only while ForeignStateCode is still empty, which
                // includes the case where the previous nation was Italian. Example: fiscal address
                // Italian and ISOCode null, residence in the Community: the first two leave the
                // code empty, the residence sets it and sets foreignState. A value already present
                // on seRow on entry also stops the chain.
                if (String.IsNullOrEmpty(seRow.ForeignStateCode))
                {
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
                    if (nationKey != null && vatCodeItemsCustomer.CustSuppl.ISOCode != null)
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                        {
                            seRow.ForeignStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null && NationBS.CountryArea == CountryArea.EconomicCommunity)
                        {
                            foreignState = true;
                        }
                    }
                }
                if (String.IsNullOrEmpty(seRow.ForeignStateCode))
                {
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
                    if (nationKey != null && vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null)
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                        {
                            seRow.ForeignStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null && NationBS.CountryArea == CountryArea.EconomicCommunity)
                        {
                            foreignState = true;
                        }
                    }
                }
            }
            else
            {
                // For a subject that is not a physical person, the personal fields of the row hold
                // the deputy's data instead.
                seRow.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyFamilyName, Definition.SPFileRowsSE_FamilyName.Length);
                seRow.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyFirstName, Definition.SPFileRowsSE_FirstName.Length);
                seRow.BirthDate = vatCodeItemsCustomer.CustSuppl.DeputyBirthDate;
                seRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyBirthCity, Definition.SPFileRowsSE_BirthCity.Length);
                seRow.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyBirthProvince, Definition.SPFileRowsSE_BirthProvince.Length);
                // Unlike the physical person branch, a non-Italian deputy nation also sets
                // ForeignStateCode, besides replacing birth city and province with the nation name
                // and "EE".
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.DeputyISOCode))
                {
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.DeputyISOCode);
                    if (nationKey != null)
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                        {
                            seRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, Definition.SPFileRowsSE_BirthCity.Length);
                            seRow.BirthProvince = "EE";
                            seRow.ForeignStateCode = NationBS.NationCode;
                        }
                    }
                }
                // Company name and city fill the legal seat fields, which the physical person
                // branch leaves untouched.
                seRow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.CompanyName, Definition.SPFileRowsSE_CompanyName.Length);
                seRow.LegalCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.City, Definition.SPFileRowsSE_LegalCity.Length);
                // The legal state code uses the opposite order to the physical person branch:
                // residence first, then ISOCode, then fiscal address, and it writes
                // LegalStateCode, not ForeignStateCode.
                nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
                if (nationKey != null && vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null)
                {
                    NationBS.Read(nationKey);
                    if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                    {
                        seRow.LegalStateCode = NationBS.NationCode;
                    }
                    if (NationBS.CurrentKey != null && NationBS.CountryArea == CountryArea.EconomicCommunity)
                    {
                        foreignState = true;
                    }
                }
                // Same fallback rule as above: only while LegalStateCode is still empty, so an
                // Italian or unknown residence passes on to ISOCode.
                if (String.IsNullOrEmpty(seRow.LegalStateCode))
                {
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
                    if (nationKey != null && vatCodeItemsCustomer.CustSuppl.ISOCode != null)
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                        {
                            seRow.LegalStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null && NationBS.CountryArea == CountryArea.EconomicCommunity)
                        {
                            foreignState = true;
                        }
                    }
                }
                // Fiscal address is the last resort. If all three lookups fail or are Italian,
                // LegalStateCode stays empty.
                if (String.IsNullOrEmpty(seRow.LegalStateCode))
                {
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
                    if (nationKey != null && vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null)
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.ItalianState)
                        {
                            seRow.LegalStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null && NationBS.CountryArea == CountryArea.EconomicCommunity)
                        {
                            foreignState = true;
                        }
                    }
                }
                // The address is copied whatever the result of the nation lookups.
                seRow.LegalAddress = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.Address, Definition.SPFileRowsSE_LegalAddress.Length);
            }
            // The VAT code is written for a Community subject or for any subject in the
            // Dati_aggregati format; otherwise seRow.VATCode is not assigned here.
            if (foreignState == true || createTelematicFileParams.FormatType == FormatType.Dati_aggregati)
            {
                // The first non-empty value wins, in the order VATRegNo, ForeignFiscalCode,
                // FiscalCode. Example: empty VATRegNo, filled ForeignFiscalCode: the foreign
                // fiscal code is stored, cut to the VATCode column length.
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.VATRegNo))
                {
                    seRow.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.VATRegNo, Definition.SPFileRowsSE_VATCode.Length);    
                }
                else
                {
                    if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode))
                    {
                         seRow.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode, Definition.SPFileRowsSE_VATCode.Length);    
                    }
                    else
                    {
                        // When all three codes are empty, VATCode is left as it was even though
                        // the condition above held.
                        if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalCode))
                        {
                            seRow.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FiscalCode, Definition.SPFileRowsSE_VATCode.Length);    
                        }
                    }
                }             
            }          
        }
    }
}
