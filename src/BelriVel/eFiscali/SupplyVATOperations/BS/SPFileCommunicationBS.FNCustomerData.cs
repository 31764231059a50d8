/*
 * Fills one FN row of a telematic VAT supply file with a customer's identity data. When the
 * customer is a physical person, its own name and birth data are copied; otherwise the deputy's
 * personal data are copied along with the company name, legal city and legal address. ISO codes
 * are resolved through the shared NationBS: a nation outside Italy switches birth city and
 * province to the nation name and "EE", or sets a foreign or legal state code. Any resolved nation
 * in the EECountries area, or the Dati_aggregati format, lets the row receive a VAT code taken
 * from the first non-empty of three identifiers.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using BelriVel.eFiscali.Elaboration;
    using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.DL;
    using BelriVel.eFiscali.SharedObjects.ED;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SharedObjects.Objects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;

    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        /// <summary>
        /// Writes into fnRow in place and returns nothing. Every lookup goes through NationBS, so
        /// each Read replaces the record that NationCode, NationName and CountryArea report, and
        /// those properties must be read right after the matching Read.
        /// </summary>
        private void UpdateFNCustomerData(SPCodeItemsSubject vatCodeItemsCustomer, SPFileRowsFN fnRow, CreateTelematicFileParams createTelematicFileParams)
        {
            // Becomes true as soon as any resolved nation lies in the EECountries area and is
            // never reset, so one EU-area match anywhere in either branch opens the VAT code
            // assignment at the end.
            bool flag = false;
            NationKey key = null;

            if (vatCodeItemsCustomer.CustSuppl.PhysicalPerson.IsTrue)
            {
                // Each text value is passed with the length of its target FN column from
                // Definition, so every field is sized to its own column.
                fnRow.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FamilyName, base.Definition.SPFileRowsFN_FamilyName.Length);
                fnRow.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FirstName, base.Definition.SPFileRowsFN_FirstName.Length);
                fnRow.BirthDate = vatCodeItemsCustomer.CustSuppl.BirthDate;
                fnRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthCity, base.Definition.SPFileRowsFN_BirthCity.Length);
                fnRow.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthProvince, base.Definition.SPFileRowsFN_BirthProvince.Length);

                // The birth ISO check comes after the plain copy of city and province so that a
                // foreign birth nation can overwrite them; with an empty code the copied values
                // stay.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.BirthISOCode))
                {
                    key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.BirthISOCode);
                    if (key != null)
                    {
                        this.NationBS.Read(key);
                        // CurrentKey is checked because Read may leave no current record; an
                        // Italian birth nation keeps the city and province copied from the
                        // customer.
                        if ((this.NationBS.CurrentKey != null) && (this.NationBS.CountryArea != CountryArea.Italy))
                        {
                            fnRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(this.NationBS.NationName, base.Definition.SPFileRowsFN_BirthCity.Length);
                            fnRow.BirthProvince = "EE";
                        }
                    }
                }
                // The nation code is searched in the order fiscal address, ISOCode, residence, and
                // the first nation outside Italy fills ForeignStateCode. An Italian match leaves
                // the field empty, so the next source is tried. For example, if the fiscal address
                // resolves to Italy and ISOCode resolves to an EECountries nation, that nation's
                // code is stored, flag becomes true, and residence is not read.
                key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
                // A null ISO code skips the Read even when a key came back, so a null source
                // counts as not found.
                if ((key != null) && (vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null))
                {
                    this.NationBS.Read(key);
                    if (this.NationBS.CurrentKey != null)
                    {
                        if (this.NationBS.CountryArea != CountryArea.Italy)
                        {
                            fnRow.ForeignStateCode = this.NationBS.NationCode;
                        }
                        if (this.NationBS.CountryArea == CountryArea.EECountries)
                        {
                            flag = true;
                        }
                    }
                }
                // The fallback depends on ForeignStateCode being empty on entry; a value already
                // in fnRow skips both the ISOCode and the residence lookups.
                if (string.IsNullOrEmpty(fnRow.ForeignStateCode))
                {
                    key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
                    if ((key != null) && (vatCodeItemsCustomer.CustSuppl.ISOCode != null))
                    {
                        this.NationBS.Read(key);
                        if (this.NationBS.CurrentKey != null)
                        {
                            if (this.NationBS.CountryArea != CountryArea.Italy)
                            {
                                fnRow.ForeignStateCode = this.NationBS.NationCode;
                            }
                            if (this.NationBS.CountryArea == CountryArea.EECountries)
                            {
                                flag = true;
                            }
                        }
                    }
                }
                // Residence is the last source for a physical person; if it is also Italian or
                // unresolved, ForeignStateCode stays empty.
                if (string.IsNullOrEmpty(fnRow.ForeignStateCode))
                {
                    key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
                    if ((key != null) && (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null))
                    {
                        this.NationBS.Read(key);
                        if (this.NationBS.CurrentKey != null)
                        {
                            if (this.NationBS.CountryArea != CountryArea.Italy)
                            {
                                fnRow.ForeignStateCode = this.NationBS.NationCode;
                            }
                            if (this.NationBS.CountryArea == CountryArea.EECountries)
                            {
                                flag = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // A non-physical customer is represented by its deputy, so the personal fields of
                // the row hold the deputy's name and birth data instead.
                fnRow.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyFamilyName, base.Definition.SPFileRowsFN_FamilyName.Length);
                fnRow.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyFirstName, base.Definition.SPFileRowsFN_FirstName.Length);
                fnRow.BirthDate = vatCodeItemsCustomer.CustSuppl.DeputyBirthDate;
                fnRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyBirthCity, base.Definition.SPFileRowsFN_BirthCity.Length);
                fnRow.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyBirthProvince, base.Definition.SPFileRowsFN_BirthProvince.Length);

                // Unlike the birth check of the physical branch, a foreign deputy nation also sets
                // ForeignStateCode, but it never sets flag.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.DeputyISOCode))
                {
                    key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.DeputyISOCode);
                    if (key != null)
                    {
                        this.NationBS.Read(key);
                        if ((this.NationBS.CurrentKey != null) && (this.NationBS.CountryArea != CountryArea.Italy))
                        {
                            fnRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(this.NationBS.NationName, base.Definition.SPFileRowsFN_BirthCity.Length);
                            fnRow.BirthProvince = "EE";
                            fnRow.ForeignStateCode = this.NationBS.NationCode;
                        }
                    }
                }

                // Company name and legal city come from the customer's own data, while the
                // personal fields above describe the deputy.
                fnRow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.CompanyName, base.Definition.SPFileRowsFN_CompanyName.Length);
                fnRow.LegalCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.City, base.Definition.SPFileRowsFN_LegalCity.Length);

                // The legal state code uses the reverse order of the physical branch: residence
                // first, then ISOCode, then fiscal address. As before, only a non-Italian match
                // fills the field and stops the later lookups.
                key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
                if ((key != null) && (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null))
                {
                    this.NationBS.Read(key);
                    if (this.NationBS.CurrentKey != null)
                    {
                        if (this.NationBS.CountryArea != CountryArea.Italy)
                        {
                            fnRow.LegalStateCode = this.NationBS.NationCode;
                        }
                        if (this.NationBS.CountryArea == CountryArea.EECountries)
                        {
                            flag = true;
                        }
                    }
                }

                // An Italian or unresolved residence leaves LegalStateCode empty, which lets the
                // customer ISOCode be tried next.
                if (string.IsNullOrEmpty(fnRow.LegalStateCode))
                {
                    key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
                    if ((key != null) && (vatCodeItemsCustomer.CustSuppl.ISOCode != null))
                    {
                        this.NationBS.Read(key);
                        if (this.NationBS.CurrentKey != null)
                        {
                            if (this.NationBS.CountryArea != CountryArea.Italy)
                            {
                                fnRow.LegalStateCode = this.NationBS.NationCode;
                            }
                            if (this.NationBS.CountryArea == CountryArea.EECountries)
                            {
                                flag = true;
                            }
                        }
                    }
                }

                // The fiscal address is the last source; even when it gives no state code, it can
                // still set flag through an EECountries area.
                if (string.IsNullOrEmpty(fnRow.LegalStateCode))
                {
                    key = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
                    if ((key != null) && (vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null))
                    {
                        this.NationBS.Read(key);
                        if (this.NationBS.CurrentKey != null)
                        {
                            if (this.NationBS.CountryArea != CountryArea.Italy)
                            {
                                fnRow.LegalStateCode = this.NationBS.NationCode;
                            }
                            if (this.NationBS.CountryArea == CountryArea.EECountries)
                            {
                                flag = true;
                            }
                        }
                    }
                }

                // The legal address is copied regardless of which nation, if any, was resolved.
                fnRow.LegalAddress = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.Address, base.Definition.SPFileRowsFN_LegalAddress.Length);
            }

            // VATCode takes the first non-empty value among VATRegNo, ForeignFiscalCode and
            // FiscalCode, and only when flag is set or the format is Dati_aggregati. For example,
            // with flag false and another format, no branch matches and VATCode keeps whatever it
            // held on entry.
            if ((flag || (createTelematicFileParams.FormatType == FormatType.Dati_aggregati)) && !string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.VATRegNo))
            {
                fnRow.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.VATRegNo, base.Definition.SPFileRowsFN_VATCode.Length);
            }
            else if ((flag || (createTelematicFileParams.FormatType == FormatType.Dati_aggregati)) && !string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode))
            {
                // Reached only when the gate holds but VATRegNo is empty.
                fnRow.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode, base.Definition.SPFileRowsFN_VATCode.Length);
            }
            else if ((flag || (createTelematicFileParams.FormatType == FormatType.Dati_aggregati)) && !string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalCode))
            {
                // Reached only when VATRegNo and ForeignFiscalCode are both empty; if FiscalCode
                // is empty too, VATCode is left unchanged.
                fnRow.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FiscalCode, base.Definition.SPFileRowsFN_VATCode.Length);
            }
        }
    }
}
