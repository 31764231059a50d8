/*
 * Builds a fixed-record telematic file of BL communications. Each file gets one A head record,
 * each supply a B record followed by C records for its data rows that carry at least one amount,
 * and the file ends with a Z tail record holding the file's B and C counts. AddSupply is the entry
 * point: before each supply it checks whether the rows still fit under MaxBodyRows, and if not it
 * asks the base manager to split. OnSplittedFile then starts the next file with a new A and, when
 * the split falls inside a supply, a repeat of the current B. When a supply spans several files,
 * EndSupply numbers the A records of those files in sequence. Static helpers build file names from
 * a prefix, the "CBL" code and a period string, and place them in folders made by
 * TelematicFileGenerator.
 */
using System;
using System.IO;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class TelematicBLFileGenerator : TelematicFileManager
    { 
        /// <summary>
        /// Code placed at the start of the name part of every file name built here, and passed to
        /// the TelematicFileGenerator folder helpers.
        /// </summary>
        const string idFileName = "CBL";
        /// <summary>
        /// Copied into the SoftwareFactoryID field of every B and C record.
        /// </summary>
        const string SoftwareFactoryID = "<software-factory-id>";

        /// <summary>
        /// Head data of the supply being written. BeginSupply sets it, and AddNewRecA and
        /// AddNewRecB read it, so it must be assigned before either of them runs.
        /// </summary>
        BLFileDataHead blFileDataHead;

        BLFileRecA blFileRecA;
        BLFileRecB blFileRecB;
        BLFileRecC blFileRecC;
        BLFileRecZ blFileRecZ;

        /// <summary>
        /// Number of C records written for the current supply. It numbers ProgressiveModule and
        /// sets ModuleCount on the B, and OnSplittedFile uses a value above zero to tell a split
        /// inside a supply from a split between supplies.
        /// </summary>
        int supplyRecCountC = 0;
        /// <summary>
        /// Counts B records in the current file only; OnSplittedFile resets it and AddRecZ writes
        /// it to the tail.
        /// </summary>
        int fileRecCountB = 0;
        SendingServiceType sendingServiceType;

        /// <summary>
        /// Counts C records in the current file only, reset and written to the tail like the B
        /// count.
        /// </summary>
        int fileRecCountC = 0;
        /// <summary>
        /// Set by the first BeginSupply so that the first A record and the extra MaxBodyRows
        /// reduction happen once per generator.
        /// </summary>
        bool isStarted = false;

        int fixedRecords = 2; // Rec. di testa e coda

        public TelematicBLFileGenerator()
        {
            // Starts the body limit at 10000 minus the A and Z records, that is 9998; the first
            // BeginSupply lowers it by fixedRecords again, to 9996.
            MaxBodyRows = 10000 - fixedRecords;
        }

        public SendingServiceType SendingServiceType
        {
            get => sendingServiceType;
            set => sendingServiceType = value;
        }

        /// <summary>
        /// Concatenates the year, the month padded to two digits and the quarter unpadded. Month 3
        /// with quarter 0 gives the year followed by "030", and month 0 gives "00" in the month
        /// position.
        /// </summary>
        public static string GetTelematicFilePeriodPart(int year, int month, int quarter)
        {
            string period = year.ToString() + month.ToString("00") + quarter.ToString();
            return period;
        }

        public static string CreateTelematicFileFolder(int supplyNumber, string destinationPath)
        {
            return TelematicFileGenerator.CreateTelematicFileFolder(idFileName, supplyNumber, destinationPath);
        }

        public static string CreateCompanyTelematicFileFolder(string companyCode, string destinationPath)
        {
            return TelematicFileGenerator.CreateCompanyTelematicFileFolder(idFileName, companyCode, destinationPath);
        }

        /// <summary>
        /// This name has no supply or company prefix, only "CBL" plus the period part. The file
        /// goes in a folder returned by TelematicFileGenerator.CreateUniqueTelematicFileFolder for
        /// destinationFolder.
        /// </summary>
        public static string GetMultiSupplyTelematicFileOutput(int year, int month, int quarter, string destinationFolder)
        {
            string fileName = GetMultiSupplyTelematicFileName(year, month, quarter);
            string fileFolderWithoutFileName = TelematicFileGenerator.CreateUniqueTelematicFileFolder(destinationFolder);
            string fileOut = Path.Combine(fileFolderWithoutFileName, fileName);
            return fileOut;
        }

        public static string GetMultiSupplyTelematicFileName(int year, int month, int quarter)
        {
            string period = GetTelematicFilePeriodPart(year, month, quarter);
            string fileName = idFileName + period;
            return fileName;
        }

        public static string GetSupplyTelematicFileName(int supplyNumber, int year, int month, int quarter, string comunicationType)
        {
            string fileName = GetTelematicFileName(supplyNumber.ToString(), year, month, quarter, comunicationType);
            return fileName;
        }

        public static string GetCompanyTelematicFileName(string companyCode, int year, int month, int quarter, string comunicationType)
        {
            string fileName = GetTelematicFileName(companyCode, year, month, quarter, comunicationType);
            return fileName;
        }

        /// <summary>
        /// Removes |, -, \, / and space only from both ends, then keeps the text only if it parses
        /// as a long. "/0123456-" becomes "0123456", keeping its leading zero because the string is
        /// returned. "012 3456" has an inner space, fails to parse and gives null, and null input
        /// also gives null.
        /// </summary>
        public static string FormatPhoneFaxNumber(string phoneFaxNumber)
        {
            string result = null;
            if (phoneFaxNumber != null)
            {
                long number = 0;
                char[] charsToTrim = { '|', '-', '\\', '/', ' ' };
                result = phoneFaxNumber.Trim(charsToTrim);
                if (!long.TryParse(result, out number))
                {
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Joins prefix, "_", "CBL", the period part and the communication type with no padding.
        /// Prefix "15", month 6, quarter 0 and type "X" give "15_CBL" followed by the year, "060"
        /// and "X".
        /// </summary>
        static string GetTelematicFileName(string prefix, int year, int month, int quarter, string comunicationType)
        {
            string separator = "_";
            string period = GetTelematicFilePeriodPart(year, month, quarter);
            string fileName = prefix + separator + idFileName + period + comunicationType;
            return fileName;
        }

        /// <summary>
        /// Puts the file in the folder created for the supply number and names it with the same
        /// number as prefix; the company variant below does the same with the company code.
        /// </summary>
        public static string GetSupplyTelematicFileOutput(int supplyProgr, int year, int month, int quarter, string destinationFolder, string comunicationType)
        {
            string fileName = GetSupplyTelematicFileName(supplyProgr, year, month, quarter,comunicationType);
            string fileFolderWithoutFileName = CreateTelematicFileFolder(supplyProgr, destinationFolder);
            string fileOut = Path.Combine(fileFolderWithoutFileName, fileName);
            return fileOut;
        }

        public static string GetCompanyTelematicFileOutput(string companyCode, int year, int month, int quarter, string destinationFolder, string comunicationType)
        {
            string fileName = GetCompanyTelematicFileName(companyCode, year, month, quarter, comunicationType);
            string fileFolderWithoutFileName = CreateCompanyTelematicFileFolder(companyCode, destinationFolder);
            string fileOut = Path.Combine(fileFolderWithoutFileName, fileName);
            return fileOut;
        }

        /// <summary>
        /// Writes one supply. If its rows do not fit, the file is split before the supply and again
        /// after it, so the supply gets a file of its own.
        /// </summary>
        public void AddSupply(BLCountryCommunicationBS blCountryCommunicationBS)
        {
            bool emptyBodyAfterOperation = false;
            // An empty body always passes the check, so a split here happens only when the current
            // file already holds records.
            if (!ThereIsSpaceForSupply(blCountryCommunicationBS.BLFileDataRowss))
            {
                // Cleared first so that OnSplittedFile treats this as a split between supplies: no
                // A is added to splittedSupplies and no B is repeated.
                supplyRecCountC = 0;
                SplitFile();
                emptyBodyAfterOperation = true;
            }

            // Only the first head of the communication feeds the A and B records of this supply.
            BeginSupply(blCountryCommunicationBS.BLFileDataHeads[0]);

            AddAllRecC(blCountryCommunicationBS.BLFileDataRowss);

            EndSupply();

            // After a supply that was moved to a fresh file, another split makes the next supply
            // begin in a new file as well.
            if (emptyBodyAfterOperation)
            {
                supplyRecCountC = 0;
                SplitFile();
            }
        }

        void EndSupply()
        {
            UpdateSendingNumber();
        }

        /// <summary>
        /// Acts only when the supply spanned more than one file. It appends the A of the last file
        /// and numbers all collected A records in order with the total. With one earlier split the
        /// list holds two A records, which get SendingNumber 1 and 2 and SendingNumberCount 2.
        /// </summary>
        void UpdateSendingNumber()
        {
            if (splittedSupplies.Count > 0)
            {
                splittedSupplies.Add(blFileRecA);
                int supplyNumber = 0;
                foreach (BLFileRecA item in splittedSupplies)
                {
                    supplyNumber++;
                    item.SendingNumber.Value = supplyNumber;
                    item.SendingNumberCount.Value = splittedSupplies.Count;
                }
            }
        }

        /// <summary>
        /// Clearing splittedSupplies and supplyRecCountC here limits both to this supply. The head
        /// is stored before AddNewRecA and AddNewRecB because both read it.
        /// </summary>
        void BeginSupply(BLFileDataHead blFileDataHead)
        {
            this.blFileDataHead = blFileDataHead;

            supplyRecCountC = 0;
            splittedSupplies.Clear();

            if (!isStarted)
            {
                // On the first supply only, lowers MaxBodyRows by fixedRecords once more, from
                // 9998 to 9996 with the constructor value.
                MaxBodyRows -= fixedRecords;
                AddNewRecA();

                isStarted = true;
            }
            AddNewRecB();
        }

        /// <summary>
        /// Adds the A and Z records to the body records of the current file; one B with three C
        /// records gives 2 + 1 + 3 = 6.
        /// </summary>
        public int RecordCount
        {
            get
            {
                int records = fixedRecords + fileRecCountB + fileRecCountC;
                return records;
            }
        }

        /// <summary>
        /// Excludes A and Z; this is the value compared with MaxBodyRows.
        /// </summary>
        public int BodyRecordCount
        {
            get
            {
                int records = fileRecCountB + fileRecCountC;
                return records;
            }
        }

        /// <summary>
        /// SupplierSubjectType is "10" when an intermediary fiscal code is present and "01"
        /// otherwise.
        /// </summary>
        void AddNewRecA()
        {
            blFileRecA = new BLFileRecA();

            if (string.IsNullOrEmpty(blFileDataHead.IntermediaryFiscalCode))
            {
                blFileRecA.SupplierSubjectType.Value = "01";
            }
            else
            {
                blFileRecA.SupplierSubjectType.Value = "10";
            }

            // Supplier fiscal code precedence: the intermediary code first. For position codes 2,
            // 3, 4, 5 and 7 it is the subscriber code, left unset when that is empty. Otherwise it
            // is the obligated subject's own fiscal code.
            if (!string.IsNullOrEmpty(blFileDataHead.IntermediaryFiscalCode))
            {
                blFileRecA.SupplierSubjectFiscalCode.Value = blFileDataHead.IntermediaryFiscalCode;
            }
            else if (blFileDataHead.PositionCode == "2" ||
                blFileDataHead.PositionCode == "3" ||
                blFileDataHead.PositionCode == "4" ||
                blFileDataHead.PositionCode == "5" ||
                blFileDataHead.PositionCode == "7")
            {
                if (!string.IsNullOrEmpty(blFileDataHead.SubscriberFiscalCode))
                {
                    blFileRecA.SupplierSubjectFiscalCode.Value = blFileDataHead.SubscriberFiscalCode;
                }
            }
            else
            {
                blFileRecA.SupplierSubjectFiscalCode.Value = blFileDataHead.FiscalCode;
            }

            AddHead(blFileRecA);
        }

        /// <summary>
        /// Maps the head onto a new B record and appends it to the body through AddRecB, which also
        /// counts it.
        /// </summary>
        void AddNewRecB()
        {
            blFileRecB = new BLFileRecB();

            blFileRecB.ObligatedSubjectFiscalCode.Value = blFileDataHead.FiscalCode;
            blFileRecB.SoftwareFactoryID.Value = SoftwareFactoryID;

            // Boolean flags from the head become "1" or "0" in the record.
            if (blFileDataHead.CorrectiveCommunication.IsTrue)
            {
                blFileRecB.CorrectiveComunication.Value = "1";
            }
            else
            {
                blFileRecB.CorrectiveComunication.Value = "0";
            }

            if (blFileDataHead.IntegratingCommunication.IsTrue)
            {
                blFileRecB.IntegrativeComunication.Value = "1";
            }
            else
            {
                blFileRecB.IntegrativeComunication.Value = "0";
            }

            blFileRecB.Year.Value = blFileDataHead.ReferenceYear;
            // Month and quarter stay unset when the head holds the Empty value.
            if (blFileDataHead.ReferenceMonth != GenericMonth.Empty)
            {
                blFileRecB.Month.Value = (int)blFileDataHead.ReferenceMonth;
            }

            if (blFileDataHead.ReferenceQuarter != GenericQuarter.Empty)
            {
                blFileRecB.Quarter.Value = (int)blFileDataHead.ReferenceQuarter;
            }

            if (blFileDataHead.PeriodicityVariation.IsTrue)
            {
                blFileRecB.PeriodicityVariation.Value = "1";
            }
            else
            {
                blFileRecB.PeriodicityVariation.Value = "0";
            }

            blFileRecB.VatRegNumber.Value = blFileDataHead.VATRegNo;
            blFileRecB.EMail.Value = blFileDataHead.EMail;
            blFileRecB.PhoneNumber.Value = FormatPhoneFaxNumber(blFileDataHead.PhoneNumber);
            blFileRecB.FaxNumber.Value = FormatPhoneFaxNumber(blFileDataHead.FaxNumber);

            int juridicalNature = 0;
            // Personal data is filled only when there is no company name, while Denomination is
            // assigned in both cases.
            if (string.IsNullOrEmpty(blFileDataHead.CompanyName))
            {
                blFileRecB.Surname.Value = blFileDataHead.FamilyName;
                blFileRecB.Name.Value = blFileDataHead.FirstName;
                if (blFileDataHead.BirthSex == BirthSex.Male)
                {
                    blFileRecB.BirthSex.Value = "M";
                }
                else if (blFileDataHead.BirthSex == BirthSex.Female)
                {
                    blFileRecB.BirthSex.Value = "F";
                }

                blFileRecB.BirthCityOrForeignCountry.Value = blFileDataHead.BirthCity;
                blFileRecB.BirthProvice.Value = blFileDataHead.BirthProvince;
                blFileRecB.BirthDate.Value = blFileDataHead.BirthDate;
            }

            blFileRecB.Denomination.Value = blFileDataHead.CompanyName;
            // JuridicalNature, PositionCode and ResidenceZIPCode are copied as the original
            // strings, and only when they parse as an int; juridicalNature merely receives the
            // parsed value.
            if (int.TryParse(blFileDataHead.JuridicalNature, out juridicalNature))
            {
                blFileRecB.JuridicalNature.Value = blFileDataHead.JuridicalNature;
            }

            blFileRecB.ForeignState.Value = blFileDataHead.ForeignStateResidence;
            blFileRecB.ForeignStateCode.Value = blFileDataHead.ForeignStateCode;
            blFileRecB.ForeignVatRegNumber.Value = blFileDataHead.ForeignStateVATRegNo;

            blFileRecB.SubscriberFiscalCode.Value = blFileDataHead.SubscriberFiscalCode;
            if (int.TryParse(blFileDataHead.PositionCode, out juridicalNature))
            {
                blFileRecB.SubscriberPositionCode.Value = blFileDataHead.PositionCode;
            }

            blFileRecB.RegistrantFiscalCode.Value = blFileDataHead.RegistrantFiscalCode;

            blFileRecB.SubscriberFamilyName.Value = blFileDataHead.SubscriberFamilyName;
            blFileRecB.SubscriberFirstName.Value = blFileDataHead.SubscriberFirstName;

            if (blFileDataHead.SubscriberBirthSex == BirthSex.Male)
            {
                blFileRecB.SubscriberBirthSex.Value = "M";
            }
            else if (blFileDataHead.SubscriberBirthSex == BirthSex.Female)
            {
                blFileRecB.SubscriberBirthSex.Value = "F";
            }

            blFileRecB.SubscriberBirthDate.Value = blFileDataHead.SubscriberBirthDate;
            blFileRecB.SubscriberBirthCity.Value = blFileDataHead.SubscriberBirthCity;
            blFileRecB.SubscriberBirthProvince.Value = blFileDataHead.SubscriberBirthProvince;

            blFileRecB.SubscriberResidenceCity.Value = blFileDataHead.ResidenceCity;
            blFileRecB.SubscriberResidenceProvince.Value = blFileDataHead.ResidenceProvince;

            if (int.TryParse(blFileDataHead.ResidenceZIPCode, out juridicalNature))
            {
                blFileRecB.SubscriberResidenceZIPCode.Value = blFileDataHead.ResidenceZIPCode;
            }
            blFileRecB.SubscriberResidenceAddress.Value = blFileDataHead.ResidenceAddress;
            blFileRecB.SubscriberPhoneNumber.Value = FormatPhoneFaxNumber(blFileDataHead.SubscriberPhoneNumber);

            // Intermediary data is written only for the GovernativeBody sending service with a
            // non-empty intermediary code. A CommitmentType other than the two handled values
            // leaves that field unset.
            if (SendingServiceType == SendingServiceType.GovernativeBody &&
                !string.IsNullOrEmpty(blFileDataHead.IntermediaryFiscalCode))
            {
                blFileRecB.IntermediaryFiscalCode.Value = blFileDataHead.IntermediaryFiscalCode;
                blFileRecB.CAFNumber.Value = blFileDataHead.CAFNumber;

                if (blFileDataHead.CommitmentType == CommitmentType.Comunicazione_predisposta_dal_contribuente)
                {
                    blFileRecB.CommitmentType.Value = "1";
                }
                else if (blFileDataHead.CommitmentType == CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio)
                {
                    blFileRecB.CommitmentType.Value = "2";
                }

                blFileRecB.CommitmentDate.Value = blFileDataHead.CommitmentDate;
                blFileRecB.IntermediarySignature.Value = "1";
            }

            AddRecB();
        }

        /// <summary>
        /// Used for a new supply and, from OnSplittedFile, to repeat the current B at the top of a
        /// new file; the file's B count grows in both cases.
        /// </summary>
        void AddRecB()
        {
            AddBody(blFileRecB);
            fileRecCountB++;
        }

        /// <summary>
        /// Counts only rows with at least one amount, the same rows AddNewRecC writes, and adds one
        /// for the B. With 9990 body records, 5 such rows and MaxBodyRows 9996 the test is 9990 + 5
        /// + 1 &lt;= 9996, so the supply fits; with 6 rows it does not. An empty body passes
        /// regardless of supply size.
        /// </summary>
        bool ThereIsSpaceForSupply(BLFileDataRowss blFileDataRowss)
        {
            bool thereIsSpace = true;
            if (BodyRecordCount > 0)
            {
                int rows = 0;
                foreach (BLFileDataRows item in blFileDataRowss)
                {
                    BLAAFields blaaFields = CreateBLAAFields(item);
                    if (!blaaFields.AllAmountFieldAreEmpty)
                    {
                        rows++;
                    }
                }
                // +1 : il nuovo B che si sta per inserire
                thereIsSpace = (BodyRecordCount + rows + 1 <= MaxBodyRows);
            }
            return thereIsSpace;
        }

        void AddAllRecC(BLFileDataRowss blFileDataRowss)
        {
            foreach (BLFileDataRows item in blFileDataRowss)
            {
                AddNewRecC(item);
            }
        }

        /// <summary>
        /// Rows without any amount produce no record. Only non-empty fields are added to the C
        /// record, and the record is written only if at least one field was added.
        /// </summary>
        void AddNewRecC(BLFileDataRows blFileDataRows)
        {
            var fields = CreateBLAAFields(blFileDataRows);
            if (!fields.AllAmountFieldAreEmpty)
            {
                blFileRecC = new BLFileRecC();

                // Taken from the current B, so AddNewRecB must already have run for this supply.
                blFileRecC.ObligatedSubjectFiscalCode.Value = blFileRecB.ObligatedSubjectFiscalCode.Value;
                blFileRecC.SoftwareFactoryID.Value = SoftwareFactoryID;

                foreach (TelematicFileField telematicFileField in fields)
                {
                    if (!telematicFileField.IsEmpty)
                    {
                        blFileRecC.AddField(telematicFileField);
                    }
                }

                if (blFileRecC.Count > 0)
                {
                    // The per-supply counter keeps numbering modules 1, 2, 3 across file splits,
                    // since OnSplittedFile does not reset it.
                    supplyRecCountC++;

                    blFileRecC.ProgressiveModule.Value = supplyRecCountC;
                    AddBody(blFileRecC);
                    fileRecCountC++;

                    // Updated on the current B after every C record, so it ends equal to the
                    // supply's C count.
                    blFileRecB.ModuleCount.Value = supplyRecCountC;
                }
            }
        }

        /// <summary>
        /// Uses the per-file counters, which OnSplittedFile resets, so the tail covers only the
        /// records of the current file.
        /// </summary>
        void AddRecZ()
        {
            blFileRecZ = new BLFileRecZ();

            blFileRecZ.NumberRecB.Value = fileRecCountB;
            blFileRecZ.NumberRecC.Value = fileRecCountC;

            AddTail(blFileRecZ);
        }

        /// <summary>
        /// Builds the C field set from one row. A non-empty FirstName marks a person, with
        /// CompanyName placed in the surname field; otherwise CompanyName goes to the company name
        /// field. Birth data is set only when present, address and foreign identifiers are copied
        /// as they are, and amounts A2 to A35 go to the numbered amount fields.
        /// </summary>
        static BLAAFields CreateBLAAFields(BLFileDataRows blFileDataRows)
        {
            BLAAFields fields = new BLAAFields();
            if (!string.IsNullOrEmpty(blFileDataRows.FirstName))
            {
                fields.SurName_A100101A.Value = blFileDataRows.CompanyName;
                fields.Name_A1001002.Value = blFileDataRows.FirstName;
            }
            else if (string.IsNullOrEmpty(blFileDataRows.FirstName))
            {
                fields.CompanyName_A100101B.Value = blFileDataRows.CompanyName;
            }

            if (!blFileDataRows.BirthDate.IsNull)
            {
                fields.BirthDate_A1001003.Value = blFileDataRows.BirthDate;
            }
            if (!string.IsNullOrEmpty(blFileDataRows.BirthCity))
            {
                fields.BirthCityOrForeignCountry_A1001004.Value = blFileDataRows.BirthCity;
            }
            if (!string.IsNullOrEmpty(blFileDataRows.BirthProvince))
            {
                fields.BirthProvince_A1001005.Value = blFileDataRows.BirthProvince;
            }

            fields.ForeignStateCode_A1001006.Value = blFileDataRows.ForeignStateCode;
            fields.CountyName_A1001007.Value = blFileDataRows.CountyName;
            fields.ResidenceCity_A1001008.Value = blFileDataRows.ResidenceCity;
            fields.ForeignAddress_A1001009.Value = blFileDataRows.ForeignAddress;
            fields.ForeignVATRegNum_A1001010.Value = blFileDataRows.VATRegNo;
            fields.ForeignFiscalCode_A1001011.Value = blFileDataRows.FiscalCode;

            fields.AmountA1002001.Value = blFileDataRows.A2;
            fields.AmountA1003001.Value = blFileDataRows.A3;
            fields.AmountA1004001.Value = blFileDataRows.A4;
            fields.AmountA1005001.Value = blFileDataRows.A5;
            fields.AmountA1006001.Value = blFileDataRows.A6;
            fields.AmountA1007001.Value = blFileDataRows.A7;
            fields.AmountA1008001.Value = blFileDataRows.A8;
            fields.AmountA1009001.Value = blFileDataRows.A9;
            fields.AmountA1010001.Value = blFileDataRows.A10;
            fields.AmountA1011001.Value = blFileDataRows.A11;
            fields.AmountA1012001.Value = blFileDataRows.A12;
            fields.AmountA1013001.Value = blFileDataRows.A13;
            fields.AmountA1014001.Value = blFileDataRows.A14;
            fields.AmountA1015001.Value = blFileDataRows.A15;
            fields.AmountA1016001.Value = blFileDataRows.A16;
            fields.AmountA1017001.Value = blFileDataRows.A17;
            fields.AmountA1018001.Value = blFileDataRows.A18;
            fields.AmountA1019001.Value = blFileDataRows.A19;
            fields.AmountA1020001.Value = blFileDataRows.A20;
            fields.AmountA1021001.Value = blFileDataRows.A21;
            fields.AmountA1022001.Value = blFileDataRows.A22;
            fields.AmountA1023001.Value = blFileDataRows.A23;
            fields.AmountA1024001.Value = blFileDataRows.A24;
            fields.AmountA1025001.Value = blFileDataRows.A25;
            fields.AmountA1026001.Value = blFileDataRows.A26;
            fields.AmountA1027001.Value = blFileDataRows.A27;
            fields.AmountA1028001.Value = blFileDataRows.A28;
            fields.AmountA1029001.Value = blFileDataRows.A29;
            fields.AmountA1030001.Value = blFileDataRows.A30;
            fields.AmountA1031001.Value = blFileDataRows.A31;
            fields.AmountA1032001.Value = blFileDataRows.A32;
            fields.AmountA1033001.Value = blFileDataRows.A33;
            fields.AmountA1034001.Value = blFileDataRows.A34;
            fields.AmountA1035001.Value = blFileDataRows.A35;

            return fields;
        }

        /// <summary>
        /// Appends the Z record after the base end-of-file handling.
        /// </summary>
        protected override void OnEndFile()
        {
            base.OnEndFile();
            AddRecZ();
        }

        /// <summary>
        /// When the split falls inside a supply (supplyRecCountC above zero), the A of the file
        /// just closed joins splittedSupplies for later numbering. The current B is then repeated
        /// after the new A, so further C records follow a B. The counters are reset before AddRecB,
        /// so the new file starts with one B and no C.
        /// </summary>
        protected override void OnSplittedFile()
        {
            base.OnSplittedFile();
            if (supplyRecCountC > 0)
            {
                splittedSupplies.Add(blFileRecA);
            }
            fileRecCountB = 0; 
            fileRecCountC = 0;
            AddNewRecA();
            if (supplyRecCountC > 0)
            {
                AddRecB();
            }
        }

        bool addSupplyInSeparatedFile;
        /// <summary>
        /// A records of the earlier files of the current supply; BeginSupply clears it and
        /// UpdateSendingNumber numbers it.
        /// </summary>
        Collection<BLFileRecA> splittedSupplies = new Collection<BLFileRecA>();
    }
}
