/*
 * Models one record type of a fixed-width file and reads such files one record at a time through a
 * TelematicC3FileStream. The constructor adds the fields in layout order, and ToString renders
 * them behind the numeric record type. A caller calls Open, then MoveNext repeatedly: the
 * parameterless MoveNext decodes each record into this same object through Fill, while the
 * overload with out parameters returns the raw bytes and record type for the caller to decode.
 * Reading ends, and the stream is closed, when no record remains or when reading or decoding
 * throws. The Pos constants are 1-based positions, and Fill reads at Pos − 1 in the 0-based byte
 * buffer.
 */
using System;
using System.Text;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;
using System.IO;
using System.Globalization;

namespace BelriVel.eFiscali.TelematicC3File
{
    public class HeaderRec : TelematicFileFields
    {
        /// <summary>
        /// Dates are eight digits, day-month-year: "25121980" parses to 25 December 1980.
        /// </summary>
        const string dateFormat = "ddMMyyyy";
        public const string IdentityCode = "ART21";
        /// <summary>
        /// Position 1 holds the record type that ToString prepends, so the identity code starts at
        /// 2 and Fill reads it from byte offset 1.
        /// </summary>
        public const int IdentityCodePos = 2;
        public const int IdentityCodeLength = 5;

        /// <summary>
        /// The extra 2 skips the two characters of supplyNumericCode ("47"), which has no Pos
        /// constant: 2 + 5 + 2 = 9. Each later Pos is the previous Pos plus its length, up to
        /// CommitmentDatePos 292, so the data fields end at position 299.
        /// </summary>
        public const int SendingTypePos = IdentityCodePos + IdentityCodeLength + 2;
        public const int SendingTypeLength = 1;

        public const int SendingProtocolPos = SendingTypePos + SendingTypeLength;
        public const int SendingProtocolLength = 17;

        public const int ProtocolDocNumberPos = SendingProtocolPos + SendingProtocolLength;
        public const int ProtocolDocNumberLength = 6;

        public const int ObligatedSubjectFiscalCodePos = ProtocolDocNumberPos + ProtocolDocNumberLength;
        public const int ObligatedSubjectFiscalCodeLength = 16;

        public const int ObligatedSubjectVATCodePos = ObligatedSubjectFiscalCodePos + ObligatedSubjectFiscalCodeLength;
        public const int ObligatedSubjectVATCodeLength = 11;

        public const int CompanyNamePos = ObligatedSubjectVATCodePos + ObligatedSubjectVATCodeLength;
        public const int CompanyNameLength = 60;

        public const int FiscalAddressCityPos = CompanyNamePos + CompanyNameLength;
        public const int FiscalAddressCityLength = 40;

        public const int FiscalAddressProvincePos = FiscalAddressCityPos + FiscalAddressCityLength;
        public const int FiscalAddressProvinceLength = 2;

        public const int FamilyNamePos = FiscalAddressProvincePos + FiscalAddressProvinceLength;
        public const int FamilyNameLength = 24;

        public const int FirstNamePos = FamilyNamePos + FamilyNameLength;
        public const int FirstNameLength = 20;

        public const int BirthSexPos = FirstNamePos + FirstNameLength;
        public const int BirthSexLength = 1;

        public const int BirthDatePos = BirthSexPos + BirthSexLength;
        public const int BirthDateLength = 8;

        public const int BirthCityPos = BirthDatePos + BirthDateLength;
        public const int BirthCityLength = 40;

        public const int BirthProvincePos = BirthCityPos + BirthCityLength;
        public const int BirthProvinceLength = 2;

        public const int YearPos = BirthProvincePos + BirthProvinceLength;
        public const int YearLength = 4;

        public const int CorporateCommunicationPos = YearPos + YearLength;
        public const int CorporateCommunicationLength = 1;

        public const int SendingNumberPos = CorporateCommunicationPos + CorporateCommunicationLength;
        public const int SendingNumberLength = 4;

        public const int SendingTotalNumberPos = SendingNumberPos + SendingNumberLength;
        public const int SendingTotalNumberLength = 4;

        public const int IntermediaryFiscalCodePos = SendingTotalNumberPos + SendingTotalNumberLength;
        public const int IntermediaryFiscalCodeLength = 16;

        public const int CAFNumberPos = IntermediaryFiscalCodePos + IntermediaryFiscalCodeLength;
        public const int CAFNumberLength = 5;

        public const int CommitmentTypePos = CAFNumberPos + CAFNumberLength;
        public const int CommitmentTypeLength = 1;

        public const int CommitmentDatePos = CommitmentTypePos + CommitmentTypeLength;
        public const int CommitmentDateLength = 8;

        /// <summary>
        /// Cast to int and written in front of the fields by ToString; starts as BeginCompany and
        /// is overwritten by each MoveNext with the type of the record just read.
        /// </summary>
        C3FileRecType recType;

        TelematicFileAlfanumericField identityCode;
        TelematicFileAlfanumericField supplyNumericCode;
        TelematicFileNumericField sendingType;
        TelematicFileAlfanumericField sendingProtocol;
        TelematicFileNumericField protocolDocNumber;
        TelematicFileFiscalCode obligatedSubjectFiscalCode;
        TelematicFileRegNumber obligatedSubjectVATCode;
        TelematicFileAlfanumericField companyName;
        TelematicFileAlfanumericField fiscalAddressCity;
        TelematicFileAlfanumericField fiscalAddressProvince;

        TelematicFileAlfanumericField familyName;
        TelematicFileAlfanumericField firstName;
        TelematicFileAlfanumericField birthSex;
        TelematicFileDateField birthDate;
        TelematicFileAlfanumericField birthCity;
        TelematicFileAlfanumericField birthProvince;

        TelematicFileNumericField year;
        TelematicFileAlfanumericField corporateCommunication;
        TelematicFileNumericField sendingNumber;
        TelematicFileNumericField sendingTotalNumber;
        TelematicFileFiscalCode intermediaryFiscalCode;
        TelematicFileNumericField cafNumber;
        TelematicFileNumericField commitmentType;
        TelematicFileDateField commitmentDate;
        TelematicFileFillerField filler;
        TelematicFileAlfanumericField crc;
        /// <summary>
        /// Created in the constructor and replaced by a new instance on every Open; MoveNext, Close
        /// and CurrentRecordNumber all go through it.
        /// </summary>
        TelematicC3FileStream telematicFileStream;

        /// <summary>
        /// Static, so it is shared by every instance rather than held per record.
        /// </summary>
        public static int RecordLength = 1800;

        bool fileOpened;
        /// <summary>
        /// Set by both Open overloads and passed to Fill by the parameterless MoveNext, which
        /// therefore needs Open to have run first.
        /// </summary>
        ASCIIEncoding encoding;

        public HeaderRec()
        {
            // supplyNumericCode is added between identityCode and sendingType, which is why
            // SendingTypePos skips two characters.
            recType = C3FileRecType.BeginCompany;
            identityCode = new TelematicFileAlfanumericField();
            identityCode.Value = IdentityCode;
            Add(identityCode);
            supplyNumericCode = new TelematicFileAlfanumericField();
            supplyNumericCode.Value = "47";
            Add(supplyNumericCode);
            sendingType = new TelematicFileNumericField();
            Add(sendingType);
            sendingProtocol = new TelematicFileAlfanumericField();
            Add(sendingProtocol);
            protocolDocNumber = new TelematicFileNumericField();
            Add(protocolDocNumber);
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            obligatedSubjectVATCode = new TelematicFileRegNumber();
            Add(obligatedSubjectVATCode);
            companyName = new TelematicFileAlfanumericField();
            Add(companyName);
            fiscalAddressCity = new TelematicFileAlfanumericField();
            Add(fiscalAddressCity);
            fiscalAddressProvince = new TelematicFileAlfanumericField();
            Add(fiscalAddressProvince);

            familyName = new TelematicFileAlfanumericField();
            Add(familyName);
            firstName = new TelematicFileAlfanumericField();
            Add(firstName);
            birthSex = new TelematicFileAlfanumericField();
            Add(birthSex);
            birthDate = new TelematicFileDateField();
            Add(birthDate);
            birthCity = new TelematicFileAlfanumericField();
            Add(birthCity);
            birthProvince = new TelematicFileAlfanumericField();
            Add(birthProvince);

            year = new TelematicFileNumericField();
            Add(year);

            corporateCommunication = new TelematicFileAlfanumericField();
            Add(corporateCommunication);

            sendingNumber = new TelematicFileNumericField();
            Add(sendingNumber);
            // sendingNumber and sendingTotalNumber are the only fields given a MaxLength in this
            // constructor, 4 each, matching SendingNumberLength and SendingTotalNumberLength.
            sendingNumber.MaxLength = 4;

            sendingTotalNumber = new TelematicFileNumericField();
            Add(sendingTotalNumber);
            sendingTotalNumber.MaxLength = 4;

            intermediaryFiscalCode = new TelematicFileFiscalCode();
            Add(intermediaryFiscalCode);

            cafNumber = new TelematicFileNumericField();
            Add(cafNumber);
            commitmentType = new TelematicFileNumericField();
            Add(commitmentType);
            commitmentDate = new TelematicFileDateField();
            Add(commitmentDate);
            // After the data fields ending at position 299, the filler takes positions 300–1797
            // and the field preset to "A" takes 1798.
            filler = new TelematicFileFillerField(1498);
            Add(filler);
            crc = new TelematicFileAlfanumericField();
            crc.Value = "A";
            Add(crc);

            // Not opened here; Open swaps in a new stream before any reading.
            telematicFileStream = new TelematicC3FileStream();
        }

        /// <summary>
        /// Comes from whichever stream the last Open created.
        /// </summary>
        public int CurrentRecordNumber
        {
            get { return telematicFileStream.CurrentRecordNumber; }
        }

        public C3FileRecType RecType { get => recType; set => recType = value; }
        public TelematicFileNumericField SendingType { get => sendingType; set => sendingType = value; }
        public TelematicFileAlfanumericField SendingProtocol { get => sendingProtocol; set => sendingProtocol = value; }
        public TelematicFileNumericField ProtocolDocNumber { get => protocolDocNumber; set => protocolDocNumber = value; }
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode { get => obligatedSubjectFiscalCode; set => obligatedSubjectFiscalCode = value; }
        public TelematicFileRegNumber ObligatedSubjectVATCode { get => obligatedSubjectVATCode; set => obligatedSubjectVATCode = value; }
        public TelematicFileAlfanumericField CompanyName { get => companyName; set => companyName = value; }
        public TelematicFileAlfanumericField FiscalAddressCity { get => fiscalAddressCity; set => fiscalAddressCity = value; }
        public TelematicFileAlfanumericField FiscalAddressProvince { get => fiscalAddressProvince; set => fiscalAddressProvince = value; }
        public TelematicFileAlfanumericField FamilyName { get => familyName; set => familyName = value; }
        public TelematicFileAlfanumericField FirstName { get => firstName; set => firstName = value; }
        public TelematicFileAlfanumericField BirthSex { get => birthSex; set => birthSex = value; }
        public TelematicFileDateField BirthDate { get => birthDate; set => birthDate = value; }
        public TelematicFileAlfanumericField BirthCity { get => birthCity; set => birthCity = value; }
        public TelematicFileAlfanumericField BirthProvince { get => birthProvince; set => birthProvince = value; }
        public TelematicFileNumericField Year { get => year; set => year = value; }
        public TelematicFileAlfanumericField CorporateCommunication { get => corporateCommunication; set => corporateCommunication = value; }
        public TelematicFileNumericField SendingNumber { get => sendingNumber; set => sendingNumber = value; }
        public TelematicFileNumericField SendingTotalNumber { get => sendingTotalNumber; set => sendingTotalNumber = value; }
        public TelematicFileFiscalCode IntermediaryFiscalCode { get => intermediaryFiscalCode; set => intermediaryFiscalCode = value; }
        public TelematicFileNumericField CAFNumber { get => cafNumber; set => cafNumber = value; }
        public TelematicFileNumericField CommitmentType { get => commitmentType; set => commitmentType = value; }
        public TelematicFileDateField CommitmentDate { get => commitmentDate; set => commitmentDate = value; }
        public TelematicFileFillerField Filler { get => filler; set => filler = value; }


        public override string ToString()
        {
            string recordString = base.ToString();
            // The numeric value of recType, not its name, forms the leading characters;
            // uppercasing then applies to the whole line, field values included.
            recordString = ((int)recType).ToString() + recordString;
            recordString = recordString.ToUpper();
            return recordString;
        }

        /// <summary>
        /// The new ASCIIEncoding goes both into the field, for the parameterless MoveNext, and into
        /// the out parameter, so a caller of MoveNext(out ...) can hand it to Fill. The stream's
        /// result is returned and also kept in fileOpened.
        /// </summary>
        public bool Open(string file, FileAccess fileAccess, out ASCIIEncoding encoding)
        {
            telematicFileStream = new TelematicC3FileStream();
            encoding = this.encoding = new ASCIIEncoding();
            fileOpened = telematicFileStream.Open(file, fileAccess);
            return fileOpened;
        }

        /// <summary>
        /// Same as the overload above, but the encoding stays internal, for callers that read
        /// through the parameterless MoveNext.
        /// </summary>
        public bool Open(string file, FileAccess fileAccess)
        {
            telematicFileStream = new TelematicC3FileStream();
            encoding = new ASCIIEncoding();
            fileOpened = telematicFileStream.Open(file, fileAccess);
            return fileOpened;
        }

        public void Close()
        {
            // The constructor and both Open overloads assign the stream, so this check only guards
            // against a null set by no shown code.
            if (telematicFileStream != null)
                telematicFileStream.Close();
        }

        // Per le procedure di importazione
        public bool MoveNext(out byte[] bufferRec, out C3FileRecType c3FileRecType)
        {
            bool moved = false;

            bufferRec = null;
            c3FileRecType = C3FileRecType.None;

            try
            {
                // The body breaks on its first pass, so each call stops after the first record the
                // stream yields; recType is updated here too although the bytes are not decoded.
                while (telematicFileStream.MoveNext())
                {
                    recType = telematicFileStream.C3FileRecType;
                    c3FileRecType = telematicFileStream.C3FileRecType;
                    bufferRec = telematicFileStream.Current;

                    moved = true;
                    if (moved)
                        break;
                }
                // With no record left the stream is closed and the caller gets false, a null
                // buffer and C3FileRecType.None.
                if (!moved)
                    Close();
            }
            catch
            {
                // Any failure from the stream closes it before the same exception is rethrown.
                Close();
                throw;
            }

            return moved;
        }

        public bool MoveNext()
        {
            bool moved = false;

            try
            {
                // Decodes the record through Fill whatever its record type, using the encoding
                // stored by Open.
                while (telematicFileStream.MoveNext())
                {
                    recType = telematicFileStream.C3FileRecType;
                    byte[] bufferRec = telematicFileStream.Current;
                    Fill(ref bufferRec, encoding);
                    moved = true;
                    if (moved)
                        break;
                }
                if (!moved)
                    Close();
            }
            catch
            {
                // Exceptions thrown by Fill land here as well, so a record that cannot be decoded
                // also closes the stream.
                Close();
                throw;
            }

            return moved;
        }

        /// <summary>
        /// Each read uses Pos − 1 as the offset, e.g. ObligatedSubjectFiscalCodePos 33 gives offset
        /// 32 for 16 bytes. The buffer must reach offset 299, or GetString throws
        /// ArgumentOutOfRangeException. supplyNumericCode at offsets 6–7 and the filler are never
        /// read, so they keep their constructor values.
        /// </summary>
        public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding)
        {
            identityCode.Value = encoding.GetString(bufferRec, 1, 5);
            SendingType.Value = encoding.GetString(bufferRec, 8, 1);
            SendingProtocol.Value =
                encoding.GetString(bufferRec, 9, HeaderRec.SendingProtocolLength);
            ProtocolDocNumber.Value = encoding.GetString(bufferRec, 26, 6);
            ObligatedSubjectFiscalCode.Value = encoding.GetString(bufferRec, 32, 16);
            ObligatedSubjectVATCode.Value =
                encoding.GetString(bufferRec, 48, HeaderRec.ObligatedSubjectVATCodeLength);
            CompanyName.Value = encoding.GetString(bufferRec, 59, HeaderRec.CompanyNameLength);
            FiscalAddressCity.Value = encoding.GetString(bufferRec, 119, HeaderRec.FiscalAddressCityLength);
            FiscalAddressProvince.Value = encoding.GetString(bufferRec, 159, HeaderRec.FiscalAddressProvinceLength);
            FamilyName.Value = encoding.GetString(bufferRec, 161, HeaderRec.FamilyNameLength);
            FirstName.Value = encoding.GetString(bufferRec, 185, HeaderRec.FirstNameLength);

            BirthSex.Value = encoding.GetString(bufferRec, 205, 1); ;
            BirthSex.Value = encoding.GetString(bufferRec, 205, 1);

            DateTime fileDate;
            // BirthSexPos works as the offset because BirthSex is one character wide: the birth
            // date sits at 1-based position 207, whose 0-based offset is 206, the value of
            // BirthSexPos.
            string strDate = encoding.GetString(bufferRec, HeaderRec.BirthSexPos, 8);
            // A blank or malformed date fails TryParseExact and BirthDate is left untouched,
            // keeping whatever value it held, including one from an earlier record.
            if (DateTime.TryParseExact(strDate, dateFormat, DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out fileDate))
            {
                BirthDate.Value = new AlrilixDate(fileDate);
            }
            BirthCity.Value = encoding.GetString(bufferRec, 214, HeaderRec.BirthCityLength);
            BirthProvince.Value = encoding.GetString(bufferRec, 254, HeaderRec.BirthProvinceLength);
            Year.Value = encoding.GetString(bufferRec, 256, 4);
            corporateCommunication.Value =
                encoding.GetString(bufferRec, 260, HeaderRec.CorporateCommunicationLength);
            intermediaryFiscalCode.Value = encoding.GetString(bufferRec, 269, HeaderRec.IntermediaryFiscalCodeLength);
            SetRegNumberCAF(bufferRec, encoding);
            CommitmentType.Value = encoding.GetString(bufferRec, 290, 1);
            // The same one-character step applies: CommitmentTypePos 291 is the 0-based offset of
            // CommitmentDatePos 292. A failed parse again leaves CommitmentDate as it was.
            strDate = encoding.GetString(bufferRec, HeaderRec.CommitmentTypePos, 8);
            if (DateTime.TryParseExact(strDate, dateFormat, DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out fileDate))
            {
                CommitmentDate.Value = new AlrilixDate(fileDate);
            }
            // These helpers run last; like SetRegNumberCAF they skip assignment when the trimmed
            // text is empty.
            SetSendingNumber(bufferRec, encoding);
            SetSendingTotalNumber(bufferRec, encoding);
        }

        /// <summary>
        /// Reads the 5 bytes at offset 285 (CAFNumberPos 286 − 1); all spaces trim to empty, so
        /// CAFNumber is not assigned and keeps its previous value.
        /// </summary>
        void SetRegNumberCAF(byte[] bufferRec, ASCIIEncoding encoding)
        {
            string caf = encoding.GetString(bufferRec, 285, 5);
            caf = caf.Trim();
            if (caf.Length > 0)
                CAFNumber.Value = caf;
        }

        /// <summary>
        /// Offset 265 is SendingTotalNumberPos 266 − 1; blank input leaves SendingTotalNumber
        /// unchanged.
        /// </summary>
        void SetSendingTotalNumber(byte[] bufferRec, ASCIIEncoding encoding)
        {
            string sendingTotalNumberStr;
            sendingTotalNumberStr = encoding.GetString(bufferRec, 265, 4);
            sendingTotalNumberStr = sendingTotalNumberStr.Trim();
            if (sendingTotalNumberStr.Length > 0)
            {
                SendingTotalNumber.Value = sendingTotalNumberStr;
            }
        }

        void SetSendingNumber(byte[] bufferRec, ASCIIEncoding encoding)
        {
            // CorporateCommunication is one character at position 261, so the next field, at
            // position 262, starts at 0-based offset 261, the value of CorporateCommunicationPos.
            string sendingNumberStr = encoding.GetString(bufferRec, HeaderRec.CorporateCommunicationPos, 4);
            sendingNumberStr = sendingNumberStr.Trim();
            // Trimming turns space-padded input such as "  12" into "12"; an empty result is not
            // assigned.
            if (sendingNumberStr.Length > 0)
                SendingNumber.Value = sendingNumberStr;

        }

    }
}
