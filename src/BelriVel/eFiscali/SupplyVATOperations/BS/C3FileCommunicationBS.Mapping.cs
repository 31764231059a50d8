/*
 * Business-object partial class that turns customer and VAT balance data into rows for the C3
 * telematic communication, and exposes the fields of its head master row as mapped properties.
 * Progress subscriptions are added to and removed from ar, and DoProgressChanged raises them with
 * a maximum and a current value. UpdateNFCVNCustomerData copies a customer subject into an NFCVN
 * row, cutting each text to its definition length and looking up nations through NationBS.
 * ValidateBalance runs fixed payment-type and date checks before passing a balance to a validator
 * chosen by VAT year and company. Head-field getters throw when no master row is loaded, while
 * their setters do nothing in that case.
 */
using System;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>,
                                         ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        #region Events

        /// <summary>
        /// Subscriptions pass straight through to ar, so a handler added twice is raised twice and
        /// removing it takes away one of them.
        /// </summary>
        public event ProgressElaborationEventHandler ProgressChanged
        {
            add { ar += value; }
            remove { ar -= value; }
        }

        /// <summary>
        /// Raises progress to every current subscriber with the given maximum and value. The
        /// argument object is built only when ar is non-null, so with no subscribers the call does
        /// nothing.
        /// </summary>
        protected void DoProgressChanged(int maximum, int value)
        {
            if (ar != null)
            {
                ProgressElaborationArgs e = new ProgressElaborationArgs(maximum, value);

                ar(e);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills an NFCVN row from the customer subject, with one branch for physical persons and
        /// one for everyone else. Both branches pick a foreign state code from up to three ISO
        /// codes on the subject, tried in a fixed order. A code moves on to the next candidate only
        /// when its nation key is null or the ISO code itself is null. If a key is found but the
        /// nation is Italy or cannot be read, the later candidates are skipped and the state code
        /// field is left as it was. Text values go through NormalizeFieldValueSize with the
        /// matching definition length.
        /// </summary>
        private void UpdateNFCVNCustomerData(C3CodeItemsSubject vatCodeItemsCustomer, 
                                                C3FileDataNFCVNRows nfcvnRow)
        {
            // Reused for every lookup below, so each assignment replaces the result of the one
            // before.
            NationKey nationKey = null;

            // Physical persons get name and birth fields plus ForeignStateCode. Other subjects get
            // company name, fiscal city, address and ForeignStateCode2 instead.
            if (vatCodeItemsCustomer.Subject.PhysicalPerson.IsTrue)
            {
                nfcvnRow.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.FamilyName,
                                                Definition.C3FileDataNFCVNRows_FamilyName.Length);
                nfcvnRow.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.FirstName,
                                                Definition.C3FileDataNFCVNRows_FirstName.Length);
                nfcvnRow.BirthDate = vatCodeItemsCustomer.Subject.BirthDate;

                nfcvnRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.BirthCity,
                                                Definition.C3FileDataNFCVNRows_BirthCity.Length);
                nfcvnRow.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.BirthProvince,
                                                Definition.C3FileDataNFCVNRows_BirthProvince.Length);

                // A birth nation is looked up only when the birth ISO code is non-empty. Otherwise
                // the birth city and province set just above are kept.
                if (!String.IsNullOrEmpty(vatCodeItemsCustomer.Subject.BirthISOCode))
                {
                    nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.BirthISOCode);

                    if (nationKey != null)
                    {
                        // NationBS is shared state. Read loads the nation, and CountryArea,
                        // NationName and NationCode right after it describe that nation, so this
                        // order of calls must be kept.
                        NationBS.Read(nationKey);

                        // Example: if the birth ISO code resolves to a nation outside the Italy
                        // area, the birth city is replaced by that nation's name cut to the
                        // birth-city length, and the province becomes the literal "EE". Italian
                        // births keep the values copied from the subject.
                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                        {
                            nfcvnRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, 
                                                         Definition.C3FileDataNFCVNRows_BirthCity.Length);
                            nfcvnRow.BirthProvince = "EE";
                        }
                    }
                }


                // The order here is fiscal-address ISO, then the subject ISO code, then residence
                // ISO. The lookup runs before the null check on the ISO code, so
                // GetNationKeyFromISO may receive null.
                nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.FiscalAddressISOCode);
                if ((nationKey != null) && (vatCodeItemsCustomer.Subject.FiscalAddressISOCode != null))
                {
                    NationBS.Read(nationKey);

                    // The code is written only for nations outside the Italy area. An Italian
                    // nation leaves ForeignStateCode unchanged and ends the fallback chain.
                    if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                        nfcvnRow.ForeignStateCode = NationBS.NationCode;
                }
                else
                {
                    // Reached only when the fiscal-address ISO code is null or gave no nation key.
                    nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ISOCode);
                    if ((nationKey != null) && (vatCodeItemsCustomer.Subject.ISOCode != null))
                    {
                        NationBS.Read(nationKey);

                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                            nfcvnRow.ForeignStateCode = NationBS.NationCode;
                    }
                    else
                    {
                        // The last candidate. If it also gives nothing, ForeignStateCode is not
                        // assigned at all.
                        nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ResidenceISOCode);
                        if ((nationKey != null) && (vatCodeItemsCustomer.Subject.ResidenceISOCode != null))
                        {
                            NationBS.Read(nationKey);

                            if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                                nfcvnRow.ForeignStateCode = NationBS.NationCode;
                        }
                    }
                }
            }
            else
            {
                // Non-physical subjects: the company name and the subject's City fill the
                // fiscal-address fields.
                nfcvnRow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.CompanyName,
                                                Definition.C3FileDataNFCVNRows_CompanyName.Length);

                nfcvnRow.FiscalAddressCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.City,
                                                Definition.C3FileDataNFCVNRows_FiscalAddressCity.Length);

                // The order is the reverse of the physical-person branch: residence ISO first,
                // then the subject ISO code, then fiscal-address ISO last, and the result goes to
                // ForeignStateCode2.
                nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ResidenceISOCode);
                if ((nationKey != null) && (vatCodeItemsCustomer.Subject.ResidenceISOCode != null))
                {
                    NationBS.Read(nationKey);

                    if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                        nfcvnRow.ForeignStateCode2 = NationBS.NationCode;
                }
                else
                {
                    nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ISOCode);
                    if ((nationKey != null) && (vatCodeItemsCustomer.Subject.ISOCode != null))
                    {
                        NationBS.Read(nationKey);

                        if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                            nfcvnRow.ForeignStateCode2 = NationBS.NationCode;
                    }
                    else
                    {
                        // The last candidate for ForeignStateCode2. If it fails, the field keeps
                        // whatever it held before.
                        nationKey = this.NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.FiscalAddressISOCode);
                        if ((nationKey != null) && (vatCodeItemsCustomer.Subject.FiscalAddressISOCode != null))
                        {
                            NationBS.Read(nationKey);

                            if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italy)
                                nfcvnRow.ForeignStateCode2 = NationBS.NationCode;
                        }
                    }
                }
                // Set after the nation lookups, which read NationBS and do not touch the address,
                // so moving this line does not change the result.
                nfcvnRow.FiscalAddress = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.Address,
                                                Definition.C3FileDataNFCVNRows_FiscalAddress.Length);
            }
        }

        /// <summary>
        /// Returns true only for balances that pass every check here and then the company
        /// validator. Example with VAT year Y: an AmountAllowedToDebit balance dated in Y-1 reaches
        /// the validator, while one dated in Y+1 or Y-2 is rejected. The cheap checks run first, so
        /// GetValidator is called only for balances that pass them.
        /// </summary>
        private bool ValidateBalance(VATCodeBalance item)
        {
            // Balances of type AmountAllowedToReceive are always rejected, whatever their dates.
            if (item.ReceiptPaymentType == ReceiptPaymentType.AmountAllowedToReceive)
                return false;

            // Every payment type other than AmountAllowedToDebit is rejected when its operation
            // date is before the fixed cutoff built here. AmountAllowedToDebit is exempt from this
            // check.
            if (item.ReceiptPaymentType != ReceiptPaymentType.AmountAllowedToDebit && item.OperationDate < new AlrilixDate((short)2011, (short)7, (short)1))
                return false;

            AlrilixDate alrilixDate = item.OperationDate;
            // The operation date's year must equal VATYear or VATYear - 1. Later years and years
            // two or more back are rejected. Both sides read the same OperationDate.
            if (alrilixDate.Year > item.VATYear || item.OperationDate.Year < item.VATYear - 1)
                return false;

            // The validator depends on both the VAT year and the company code, so balances of
            // different companies or years may be judged by different rules.
            var vatCompanyValidator = GetValidator(item.VATYear, item.CompanyCode);

            return vatCompanyValidator.Validate(item);
        }
        
        #endregion

        /// <summary>
        /// The collection of head rows bound to the C3FileDataHead mapping element. It is hidden
        /// from data binding and property browsers, and the property only reads and writes its
        /// backing field.
        /// </summary>
        [MappingElement("C3FileDataHead", true)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public C3FileDataHeads C3FileDataHeads
        {
            get { return _C3FileDataHeads; }
            set { _C3FileDataHeads = value; }
        }

        /// <summary>
        /// Casts MasterRow to the head row type. It returns null when there is no master row, and a
        /// master row of another type makes the cast throw. Every mapped property below reads
        /// through this.
        /// </summary>
        protected virtual C3FileDataHead C3FileDataHead_MasterRow
        {
            get { return (C3FileDataHead)MasterRow; }
        }

        /// <summary>
        /// Every mapped head property follows this pattern. The getter throws
        /// GENERIC_BO_ROW_NOT_FOUND, with the class name as argument, when no master row exists.
        /// The setter silently drops the value in that case, so a write before a row is loaded is
        /// lost without error.
        /// </summary>
        [MappingField("C3FileDataHead", "FiscalCode")]
        public string FiscalCode
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.FiscalCode;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.FiscalCode = value;
            }
        }


        [MappingField("C3FileDataHead", "VATRegNo")]
        public string VATRegNo
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.VATRegNo;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.VATRegNo = value;
            }
        }

        /// <summary>
        /// AtecoCodeType and SendingType are plain enums, while BirthSex and CommitmentType below
        /// are nullable, so callers of those two must handle null.
        /// </summary>
        [MappingField("C3FileDataHead", "AtecoCodeType")]
        public AtecoCodeType AtecoCodeType
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.AtecoCodeType;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.AtecoCodeType = value;
            }
        }

        [MappingField("C3FileDataHead", "FiscalAddressProvince")]
        public string FiscalAddressProvince
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.FiscalAddressProvince;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.FiscalAddressProvince = value;
            }
        }

        /// <summary>
        /// FamilyName, FirstName, BirthDate, BirthCity and BirthProvince on the head row are
        /// separate from the NFCVN row fields of the same names filled by UpdateNFCVNCustomerData.
        /// Writing one does not change the other.
        /// </summary>
        [MappingField("C3FileDataHead", "FamilyName")]
        public string FamilyName
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.FamilyName;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.FamilyName = value;
            }
        }

        [MappingField("C3FileDataHead", "FirstName")]
        public string FirstName
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.FirstName;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.FirstName = value;
            }
        }

        /// <summary>
        /// Nullable, so reading it can give null even when a master row exists, unlike the throw
        /// for a missing row.
        /// </summary>
        [MappingField("C3FileDataHead", "BirthSex")]
        public BirthSex? BirthSex
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.BirthSex;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.BirthSex = value;
            }
        }

        [MappingField("C3FileDataHead", "BirthDate")]
        public AlrilixDate BirthDate
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.BirthDate;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.BirthDate = value;
            }
        }

        [MappingField("C3FileDataHead", "BirthCity")]
        public string BirthCity
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.BirthCity;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.BirthCity = value;
            }
        }

        [MappingField("C3FileDataHead", "BirthProvince")]
        public string BirthProvince
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.BirthProvince;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.BirthProvince = value;
            }
        }

        [MappingField("C3FileDataHead", "IntermediaryFiscalCode")]
        public string IntermediaryFiscalCode
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.IntermediaryFiscalCode;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.IntermediaryFiscalCode = value;
            }
        }

        /// <summary>
        /// Uses the framework AlrilixInt type rather than int, as do VATYear, ReferenceYear and
        /// SupplyProgr.
        /// </summary>
        [MappingField("C3FileDataHead", "CAFNumber")]
        public AlrilixInt CAFNumber
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.CAFNumber;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.CAFNumber = value;
            }
        }

        /// <summary>
        /// Nullable like BirthSex, so callers must handle both null and the missing-row exception.
        /// </summary>
        [MappingField("C3FileDataHead", "CommitmentType")]
        public CommitmentType? CommitmentType
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.CommitmentType;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.CommitmentType = value;
            }
        }

        [MappingField("C3FileDataHead", "CommitmentDate")]
        public AlrilixDate CommitmentDate
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.CommitmentDate;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.CommitmentDate = value;
            }
        }

        /// <summary>
        /// The head's company code, kept on the master row. ValidateBalance uses each balance
        /// item's own CompanyCode and VATYear, not these head values.
        /// </summary>
        [MappingField("C3FileDataHead", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.CompanyCode;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.CompanyCode = value;
            }
        }

        /// <summary>
        /// Stored as AlrilixBool, the same wrapper type whose IsTrue is read for PhysicalPerson
        /// above.
        /// </summary>
        [MappingField("C3FileDataHead", "PreserveFile")]
        public AlrilixBool PreserveFile
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.PreserveFile;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.PreserveFile = value;
            }
        }

        /// <summary>
        /// ReportGenerationDate and FileGenerationDate are date-times, while BirthDate and
        /// CommitmentDate are date-only AlrilixDate values.
        /// </summary>
        [MappingField("C3FileDataHead", "ReportGenerationDate")]
        public AlrilixDateTime ReportGenerationDate
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.ReportGenerationDate;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.ReportGenerationDate = value;
            }
        }

        /// <summary>
        /// Head-level VAT year. The setter, like the others, is ignored without a master row.
        /// </summary>
        [MappingField("C3FileDataHead", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.VATYear;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.VATYear = value;
            }
        }

        [MappingField("C3FileDataHead", "ReferenceYear")]
        public AlrilixInt ReferenceYear
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.ReferenceYear;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.ReferenceYear = value;
            }
        }

        [MappingField("C3FileDataHead", "SendingType")]
        public SendingType SendingType
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.SendingType;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.SendingType = value;
            }
        }

        [MappingField("C3FileDataHead", "FileGenerationDate")]
        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.FileGenerationDate;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.FileGenerationDate = value;
            }
        }

        /// <summary>
        /// The last mapped head field. It follows the same throw-on-read and ignore-on-write rule
        /// when no master row is loaded.
        /// </summary>
        [MappingField("C3FileDataHead", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (C3FileDataHead_MasterRow != null)
                    return C3FileDataHead_MasterRow.SupplyProgr;

                throw new AlrilixException(SystemErrors.GENERIC_BO_ROW_NOT_FOUND, new string[] { "C3FileCommunicationBS" });
            }
            set
            {
                if (C3FileDataHead_MasterRow != null)
                    C3FileDataHead_MasterRow.SupplyProgr = value;
            }
        }
    }
}
