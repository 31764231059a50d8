/*
 * Fills the customer identity fields of a BL1 telematic file row from a customer/supplier record,
 * sizing each text value to the column length declared in Definition. Physical persons supply
 * their own name, birth data and a foreign state code, while other subjects supply their deputy's
 * personal data, the company name and a legal seat with its state code. Every nation lookup goes
 * through the shared NationBS object: a key from GetNationKeyFromISO must be passed to Read before
 * CurrentKey, CountryArea, NationName and NationCode describe that nation. A checked nation in the
 * EC area, or the aggregated-data format, decides whether a VAT code is also written.
 */
using System;
using System.Data.SqlClient;

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        #region Private methods

        /// <summary>
        /// Writes into bl1Row in place and returns nothing; fields that no branch reaches keep
        /// whatever value the row already held, so a caller reusing a row sees earlier values
        /// survive.
        /// </summary>
        private void UpdateBL1CustomerData(SPCodeItemsSubject vatCodeItemsCustomer,
            SPFileRowsBL1 bl1Row, CreateTelematicFileParams createTelematicFileParams)
        {
            // Set only when one of the nations actually read falls in CountryArea.EC; a
            // non-Italian nation outside EC fills a state code but leaves this false.
            bool foreignNation = false;
            NationKey nationKey;
            // The two branches fill different column sets: physical persons get ForeignStateCode,
            // other subjects get CompanyName, LegalCity, LegalAddress and LegalStateCode.
            if (vatCodeItemsCustomer.CustSuppl.PhysicalPerson.IsTrue)
            {
                bl1Row.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.FamilyName, Definition.SPFileRowsBL1_FamilyName.Length);
                bl1Row.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.FirstName, Definition.SPFileRowsBL1_FirstName.Length);
                // BirthDate is copied as is, with no size normalization, unlike the text fields.
                bl1Row.BirthDate = vatCodeItemsCustomer.CustSuppl.BirthDate;
                bl1Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.BirthCity, Definition.SPFileRowsBL1_BirthCity.Length);
                bl1Row.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.BirthProvince, Definition.SPFileRowsBL1_BirthProvince.Length);

                // Birth Nation.
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.BirthISOCode))
                {
                    // Read only runs when this lookup finds a key, and the CurrentKey check below
                    // guards against Read leaving no current nation, so an unknown ISO code keeps
                    // the city and province taken from the record.
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.BirthISOCode);
                    if (nationKey != null)
                    {
                        // Read replaces the nation held by NationBS, so each property read below
                        // refers to the key passed here and not to an earlier lookup.
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea != CountryArea.AreaIT)
                        {
                            // For a birth nation outside the Italian area, the nation name
                            // overwrites the birth city already copied from the record.
                            bl1Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(
                                NationBS.NationName, Definition.SPFileRowsBL1_BirthCity.Length);
                            // A fixed literal replaces the birth province whenever the birth
                            // nation is outside the Italian area.
                            bl1Row.BirthProvince = "EE";
                        }
                    }
                }

                // Fiscal address.
                nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
                // The fiscal address nation is tried first and always runs; the company and
                // residence nations below are consulted only while ForeignStateCode is still
                // empty.
                if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null))
                {
                    NationBS.Read(nationKey);
                    if (NationBS.CurrentKey != null &&
                        NationBS.CountryArea != CountryArea.AreaIT)
                    {
                        // A nation in the Italian area is read but leaves ForeignStateCode empty,
                        // which lets the next fallback try another nation.
                        bl1Row.ForeignStateCode = NationBS.NationCode;
                    }
                    if (NationBS.CurrentKey != null &&
                        NationBS.CountryArea == CountryArea.EC)
                    {
                        // This test is independent of the one above, so an EC nation both sets the
                        // state code and raises the flag.
                        foreignNation = true;
                    }
                }

                // Company Nation.
                if (String.IsNullOrEmpty(bl1Row.ForeignStateCode))
                {
                    // Example: fiscal address in Italy leaves ForeignStateCode empty; an ISOCode
                    // resolving to an EC nation then sets ForeignStateCode to that nation's code
                    // and foreignNation to true, and the residence step is skipped.
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
                    if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ISOCode != null))
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea != CountryArea.AreaIT)
                        {
                            bl1Row.ForeignStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea == CountryArea.EC)
                        {
                            foreignNation = true;
                        }
                    }
                }

                // Residence Nation.
                if (String.IsNullOrEmpty(bl1Row.ForeignStateCode))
                {
                    // Last fallback for physical persons; if it also resolves to Italy or to
                    // nothing, ForeignStateCode stays empty.
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
                    if ((nationKey != null) &&
                        (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null))
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea != CountryArea.AreaIT)
                        {
                            bl1Row.ForeignStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea == CountryArea.EC)
                        {
                            foreignNation = true;
                        }
                    }
                }
            }
            else
            {
                // For non-physical subjects the personal columns describe the deputy, not the
                // subject itself.
                bl1Row.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.DeputyFamilyName, Definition.SPFileRowsBL1_FamilyName.Length);
                bl1Row.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.DeputyFirstName, Definition.SPFileRowsBL1_FirstName.Length);
                bl1Row.BirthDate = vatCodeItemsCustomer.CustSuppl.DeputyBirthDate;
                bl1Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.DeputyBirthCity, Definition.SPFileRowsBL1_BirthCity.Length);
                bl1Row.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.DeputyBirthProvince, Definition.SPFileRowsBL1_BirthProvince.Length);

                // Birth Nation.
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.DeputyISOCode))
                {
                    // Here the deputy's ISO code is the only source of ForeignStateCode; it is set
                    // together with the birth city and province only for a nation outside the
                    // Italian area.
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.DeputyISOCode);
                    if (nationKey != null)
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea != CountryArea.AreaIT)
                        {
                            bl1Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(
                                NationBS.NationName, Definition.SPFileRowsBL1_BirthCity.Length);
                            bl1Row.BirthProvince = "EE";
                            bl1Row.ForeignStateCode = NationBS.NationCode;
                        }
                    }
                }

                // CompanyName and LegalCity are copied without any nation check, so they are
                // filled even when no state code is found.
                bl1Row.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.CompanyName, Definition.SPFileRowsBL1_CompanyName.Length);
                bl1Row.LegalCity = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.City, Definition.SPFileRowsBL1_LegalCity.Length);

                // Residence Nation.
                nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
                // Legal state lookup order is residence, then company ISOCode, then fiscal
                // address, the reverse of the physical-person order; each later step runs only
                // while LegalStateCode is empty.
                if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null))
                {
                    NationBS.Read(nationKey);
                    if (NationBS.CurrentKey != null &&
                        NationBS.CountryArea != CountryArea.AreaIT)
                    {
                        bl1Row.LegalStateCode = NationBS.NationCode;
                    }
                    if (NationBS.CurrentKey != null &&
                        NationBS.CountryArea == CountryArea.EC)
                    {
                        foreignNation = true;
                    }
                }

                // Company Nation.
                if (String.IsNullOrEmpty(bl1Row.LegalStateCode))
                {
                    // Like every other nation step, an EC nation here raises foreignNation even if
                    // an earlier step in the chain found an Italian nation.
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
                    if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ISOCode != null))
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea != CountryArea.AreaIT)
                        {
                            bl1Row.LegalStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea == CountryArea.EC)
                        {
                            foreignNation = true;
                        }
                    }
                }

                // Fiscal Nation.
                if (String.IsNullOrEmpty(bl1Row.LegalStateCode))
                {
                    // Final fallback for the legal seat; an Italian or unknown nation leaves
                    // LegalStateCode empty.
                    nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
                    if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null))
                    {
                        NationBS.Read(nationKey);
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea != CountryArea.AreaIT)
                        {
                            bl1Row.LegalStateCode = NationBS.NationCode;
                        }
                        if (NationBS.CurrentKey != null &&
                            NationBS.CountryArea == CountryArea.EC)
                        {
                            foreignNation = true;
                        }
                    }
                }

                // LegalAddress is taken from the record's Address regardless of the nation found
                // above.
                bl1Row.LegalAddress = TelematicFileGenerator.NormalizeFieldValueSize(
                    vatCodeItemsCustomer.CustSuppl.Address, Definition.SPFileRowsBL1_LegalAddress.Length);
            }

            // Customer/Suppliers VAT Registration.
            if (foreignNation || createTelematicFileParams.FormatType == FormatType.Dati_aggregati)
            {
                // The first non-empty value wins in the order VATRegNo, ForeignFiscalCode,
                // FiscalCode; if all three are empty, VATCode is left unchanged.
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.VATRegNo))
                {
                    bl1Row.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(
                        vatCodeItemsCustomer.CustSuppl.VATRegNo, Definition.SPFileRowsBL1_VATCode.Length);
                }
                else if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode))
                {
                    // Reached only when VATRegNo is null or empty.
                    bl1Row.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(
                        vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode, Definition.SPFileRowsBL1_VATCode.Length);
                }
                else if (!String.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalCode))
                {
                    // Last fallback for the VAT column, used only when both VATRegNo and
                    // ForeignFiscalCode are null or empty.
                    bl1Row.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(
                        vatCodeItemsCustomer.CustSuppl.FiscalCode, Definition.SPFileRowsBL1_VATCode.Length);
                }
            }
        }

        #endregion
    }
}
