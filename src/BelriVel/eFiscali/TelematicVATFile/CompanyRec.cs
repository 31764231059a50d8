/*
 * Reads and updates the company header records of a fixed-width, ASCII telematic VAT file, one
 * 1800-byte record at a time. Each record field is kept as a typed field object, registered in
 * layout order by the constructor and exposed through properties. Open must run first: it creates
 * the stream and the ASCII encoder that Fill and Update depend on. MoveNext then advances to the
 * next BeginCompany or EndCompany record and decodes it into the fields. Update writes the
 * intermediary fiscal code, CAF number, commitment type and engagement date back into the record
 * just read.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.TelematicVATFile
{
    /// <summary>
    /// Field positions below are 1-based offsets in the record, so code that reads a 0-based byte
    /// buffer subtracts 1 from each. For example, FiscalCodePos 9 becomes index 8.
    /// </summary>
    public class CompanyRec : TelematicFileFields
    {
        /// <summary>
        /// Record-type marker occupying positions 2 to 4. Positions 5 to 8 hold the two 2-character
        /// constants set in the constructor, which is why the fiscal code starts at 9.
        /// </summary>
        public const string IdentityCode = "ECF";
        public const int IdentityCodePos = 2;
        public const int IdentityCodeLength = 3;

        public const int FiscalCodePos = 9;
        public const int FiscalCodeLength = 16;

        public const int VATRegNumberPos = 25;
        public const int VATRegNumberLength = 11;

        public const int SurnamePos = 36;
        public const int SurnameLength = 26;

        public const int NamePos = 62;
        public const int NameLength = 25;

        public const int GenderPos = 87;
        public const int GenderLength = 1;

        public const int BirthDatePos = 88;
        public const int BirthDateLength = 8;

        public const int BirthForeignCityOrCountryPos = 96;
        public const int BirthForeignCityOrCountryLength = 40;

        public const int BirthProvincePos = 136;
        public const int BirthProvinceLength = 2;

        public const int DenominationPos = 138;
        public const int DenominationLength = 70;

        public const int LegalLocationCityPos = 208;
        public const int LegalLocationCityLength = 40;

        public const int LegalLocationProvicePos = 248;
        public const int LegalLocationProviceLength = 2;

        public const int ObligatedSubjectFiscalCodePos = 250;
        public const int ObligatedSubjectFiscalCodeLength = 16;

        public const int YearPos = 266;
        public const int YearLength = 4;

        public const int SendingNumberPos = 270;
        public const int SendingNumberLength = 4;

        public const int SendingTotalNumberPos = 274;
        public const int SendingTotalNumberLength = 4;

        public const int IntermediaryFiscalCodePos = 278;
        public const int IntermediaryFiscalCodeLength = 16;

        public const int IntermediaryRegNumberCAFPos = 294;
        public const int IntermediaryRegNumberCAFLength = 5;

        public const int CommitmentTypePos = 299;
        public const int CommitmentTypeLength = 1;

        public const int EngagementDatePos = 300;
        public const int EngagementDateLength = 8;

        /// <summary>
        /// Size of one record in bytes. Update steps back by exactly this amount to reach the start
        /// of the record it rewrites.
        /// </summary>
        public static int RecordLength = 1800;

        /// <summary>
        /// Layout of every date field: two-digit day, two-digit month, four-digit year, with no
        /// separators.
        /// </summary>
        private const string dateFormat = "ddMMyyyy";

        /// <summary>
        /// Set by MoveNext from the stream, so after a read it tells whether the record is
        /// BeginCompany or EndCompany.
        /// </summary>
        private VATFileRecType recType;
        private TelematicFileAlfanumericField identityCode;
        private TelematicFileAlfanumericField yearItentityCode;
        private TelematicFileAlfanumericField supplyNumericCode;
        private TelematicFileFiscalCode fiscalCode;
        private TelematicFileRegNumber vatRegNumber;
        private TelematicFileAlfanumericField surname;
        private TelematicFileAlfanumericField name;
        private TelematicFileAlfanumericField gender;
        private TelematicFileDateField birthDate;
        private TelematicFileAlfanumericField birthForeignCityOrCountry;
        private TelematicFileAlfanumericField birthProvice;
        private TelematicFileAlfanumericField denomination;
        private TelematicFileAlfanumericField legalLocationCity;
        private TelematicFileAlfanumericField legalLocationProvince;
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericField year;
        private TelematicFileNumericField sendingNumber;
        private TelematicFileNumericField sendingTotalNumber;
        private TelematicFileFiscalCode intermediarySenderFiscalCode;
        private TelematicFileNumericField regNumberCAF;
        private TelematicFileNumericField sendingComunicationEngagement;
        private TelematicFileDateField engagementDate;
        private TelematicFileFillerField filler;
        private TelematicFileAlfanumericField crc;
        /// <summary>
        /// Replaced by a new instance on every Open. The one created in the constructor is only
        /// used until then.
        /// </summary>
        private TelematicVATFileStream telematicFileStream;
        /// <summary>
        /// Result of the last Open. Update does nothing unless it is true.
        /// </summary>
        private bool fileOpened;
        /// <summary>
        /// Created only in Open. Fill, the Set helpers and Update all use it, so they fail if Open
        /// has not been called.
        /// </summary>
        private ASCIIEncoding encoding;

        /// <summary>
        /// Adds each field in the same order as its position in the record, from the identity code
        /// through the filler and the trailing crc. The alphanumeric and numeric fields get
        /// MaxLength values taken from the layout constants.
        /// </summary>
        public CompanyRec()
        {
            this.recType = VATFileRecType.BeginCompany;

            this.identityCode = new TelematicFileAlfanumericField();
            this.identityCode.Value = IdentityCode;
            this.Add(this.identityCode);

            // Fixed "00" and "38" values fill positions 5 to 8, between the identity code and the
            // fiscal code.
            this.yearItentityCode = new TelematicFileAlfanumericField();
            this.yearItentityCode.Value = "00";
            this.Add(this.yearItentityCode);

            this.supplyNumericCode = new TelematicFileAlfanumericField();
            this.supplyNumericCode.Value = "38";
            this.Add(this.supplyNumericCode);

            this.fiscalCode = new TelematicFileFiscalCode();
            this.Add(this.fiscalCode);

            this.vatRegNumber = new TelematicFileRegNumber();
            this.Add(this.vatRegNumber);

            this.surname = new TelematicFileAlfanumericField();
            this.Add(this.surname);
            this.surname.MaxLength = SurnameLength;

            this.name = new TelematicFileAlfanumericField();
            this.Add(this.name);
            this.name.MaxLength = NameLength;

            this.gender = new TelematicFileAlfanumericField();
            this.Add(this.gender);
            this.gender.MaxLength = 1;

            this.birthDate = new TelematicFileDateField();
            this.Add(this.birthDate);

            this.birthForeignCityOrCountry = new TelematicFileAlfanumericField();
            this.Add(this.birthForeignCityOrCountry);
            this.birthForeignCityOrCountry.MaxLength = BirthForeignCityOrCountryLength;

            this.birthProvice = new TelematicFileAlfanumericField();
            this.Add(this.birthProvice);
            this.birthProvice.MaxLength = BirthProvinceLength;

            this.denomination = new TelematicFileAlfanumericField();
            this.Add(this.denomination);
            this.denomination.MaxLength = DenominationLength;

            this.legalLocationCity = new TelematicFileAlfanumericField();
            this.Add(this.legalLocationCity);
            this.legalLocationCity.MaxLength = LegalLocationCityLength;

            this.legalLocationProvince = new TelematicFileAlfanumericField();
            this.Add(this.legalLocationProvince);
            this.legalLocationProvince.MaxLength = LegalLocationProviceLength;

            this.obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            this.Add(this.obligatedSubjectFiscalCode);

            this.year = new TelematicFileNumericField();
            this.Add(this.year);
            this.year.MaxLength = YearLength;

            this.sendingNumber = new TelematicFileNumericField();
            this.Add(this.sendingNumber);
            this.sendingNumber.MaxLength = SendingNumberLength;

            this.sendingTotalNumber = new TelematicFileNumericField();
            this.Add(this.sendingTotalNumber);
            this.sendingTotalNumber.MaxLength = SendingTotalNumberLength;

            this.intermediarySenderFiscalCode = new TelematicFileFiscalCode();
            this.Add(this.intermediarySenderFiscalCode);

            this.regNumberCAF = new TelematicFileNumericField();
            this.Add(this.regNumberCAF);
            this.RegNumberCAF.MaxLength = IntermediaryRegNumberCAFLength;

            this.sendingComunicationEngagement = new TelematicFileNumericField();
            this.Add(this.sendingComunicationEngagement);
            this.sendingComunicationEngagement.MaxLength = CommitmentTypeLength;

            this.engagementDate = new TelematicFileDateField();
            this.Add(this.engagementDate);

            // Pads the unused part of the record after the engagement date, which ends at position
            // 307 (300 plus 8, minus 1).
            this.filler = new TelematicFileFillerField(1490);
            this.Add(this.filler);

            // Single-character value placed as the last field of the record.
            this.crc = new TelematicFileAlfanumericField();
            this.crc.Value = "A";
            this.Add(this.crc);

            this.telematicFileStream = new TelematicVATFileStream();
        }

        /// <summary>
        /// Delegates to the stream, so it reflects whichever stream the last Open created.
        /// </summary>
        public int CurrentRecordNumber
        {
            get { return this.telematicFileStream.CurrentRecordNumber; }
        }

        public VATFileRecType RecType
        {
            get { return this.recType; }
            set { this.recType = value; }
        }

        public TelematicFileFiscalCode FiscalCode
        {
            get { return this.fiscalCode; }
            set { this.fiscalCode = value; }
        }

        public TelematicFileRegNumber VatRegNumber
        {
            get { return this.vatRegNumber;}
            set { this.vatRegNumber = value;}
        }

        public TelematicFileAlfanumericField Surname
        {
            get { return this.surname; }
            set { this.surname = value; }
        }

        public TelematicFileAlfanumericField Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public TelematicFileAlfanumericField Gender
        {
            get { return this.gender; }
            set { this.gender= value; }
        }

        public TelematicFileDateField BirthDate
        {
            get { return this.birthDate; }
            set { this.birthDate = value; }
        }

        public TelematicFileAlfanumericField BirthForeignCityOrCountry
        {
            get { return this.birthForeignCityOrCountry; }
            set { this.birthForeignCityOrCountry = value; }
        }

        public TelematicFileAlfanumericField BirthProvice
        {
            get { return this.birthProvice; }
            set { this.birthProvice = value; }
        }


        public TelematicFileAlfanumericField Denomination
        {
            get { return this.denomination; }
            set { this.denomination = value; }
        }

        public TelematicFileAlfanumericField LegalLocationCity
        {
            get { return this.legalLocationCity; }
            set { this.legalLocationCity = value; }
        }

        public TelematicFileAlfanumericField LegalLocationProvice
        {
            get { return this.legalLocationProvince; }
            set { this.legalLocationProvince = value; }
        }

        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return this.obligatedSubjectFiscalCode; }
            set { this.obligatedSubjectFiscalCode = value; }
        }

        public TelematicFileNumericField Year
        {
            get { return this.year; }
            set { this.year = value; }
        }

        public TelematicFileNumericField SendingNumber
        {
            get { return this.sendingNumber; }
            set { this.sendingNumber = value; }
        }

        public TelematicFileNumericField SendingTotalNumber
        {
            get { return this.sendingTotalNumber; }
            set { this.sendingTotalNumber = value; }
        }

        public TelematicFileFiscalCode IntermediarySenderFiscalCode
        {
            get { return this.intermediarySenderFiscalCode; }
            set { this.intermediarySenderFiscalCode = value; }
        }

        public TelematicFileNumericField RegNumberCAF
        {
            get { return this.regNumberCAF; }
            set { this.regNumberCAF = value; }
        }

        public TelematicFileNumericField SendingComunicationEngagement
        {
            get { return this.sendingComunicationEngagement; }
            set { this.sendingComunicationEngagement = value; }
        }

        public TelematicFileDateField EngagementDate
        {
            get { return this.engagementDate; }
            set { this.engagementDate = value; }
        }

        public TelematicFileFillerField Filler
        {
            get { return this.filler; }
            set { this.filler = value; }
        }

        /// <summary>
        /// Prefixes the record type as an integer to the base description and upper-cases the
        /// result. The number therefore comes from recType, which MoveNext can change.
        /// </summary>
        public override string ToString()
        {
            string description = base.ToString();

            description = ((int)this.recType).ToString() + description;
            description = description.ToUpper();

            return description;
        }

        /// <summary>
        /// A fresh stream and encoder are created on every call, so reopening discards the previous
        /// stream object. The return value is also stored in fileOpened, which gates Update.
        /// </summary>
        public bool Open(string file, FileAccess fileAccess)
        {
            this.telematicFileStream = new TelematicVATFileStream();
            this.encoding = new ASCIIEncoding();

            this.fileOpened = this.telematicFileStream.Open(file, fileAccess);

            return this.fileOpened;
        }

        /// <summary>
        /// Called by MoveNext at end of data and on errors, as well as by callers.
        /// </summary>
        public void Close()
        {
            if (this.telematicFileStream != null)
            {
                this.telematicFileStream.Close();
            }
        }

        /// <summary>
        /// Returns true with the fields filled from the next BeginCompany or EndCompany record.
        /// Records of any other type are read and skipped. When the stream runs out, the file is
        /// closed and false is returned.
        /// </summary>
        public bool MoveNext()
        {
            bool move = false;

            try
            {
                //  cerco il prossimo record di tipo BeginCompany o EndCompany; 
                //  scarto i records di altro tipo
                while (this.telematicFileStream.MoveNext())
                {
                    // Only the two company record types set move. For every other type the switch
                    // does nothing and the loop reads on.
                    switch (this.telematicFileStream.VATFileRecType)
                    {
                        case VATFileRecType.BeginCompany:
                        case VATFileRecType.EndCompany:
                        {
                            // Record type is taken before Fill, so recType and the field values
                            // always describe the same record.
                            this.recType = (VATFileRecType)this.telematicFileStream.VATFileRecType;
                            byte[] bufferRec = this.telematicFileStream.Current;
                            // Current is copied into a local first because Fill takes the buffer
                            // by reference.
                            this.Fill(ref bufferRec);
                            move = true;
                        }
                        break;
                    }

                    if (move)
                    {
                        break;
                    }
                }

                // End of stream without a matching record closes the file, so another MoveNext
                // needs a new Open.
                if (!move)
                {
                    this.Close();
                }
            }
            catch
            {
                // Any exception while reading or decoding closes the stream before being rethrown
                // to the caller.
                this.Close();
                throw;
            }

            return move;
        }

        /// <summary>
        /// Decodes one raw record into the field objects. Text fields are copied as raw fixed-width
        /// slices with their padding. Numeric and date fields go through helpers that use the
        /// field's default value when the slice is blank or, for dates, when it does not parse.
        /// </summary>
        private void Fill(ref byte[] bufferRec)
        {
            // Index 1 for 3 bytes is IdentityCodePos 2 minus 1.
            this.identityCode.Value = encoding.GetString(bufferRec, 1, 3);
            // Index 277 is IntermediaryFiscalCodePos 278 minus 1, read for 16 bytes.
            this.IntermediarySenderFiscalCode.Value = encoding.GetString(bufferRec, 277, 16);
            this.SetRegNumberCAF(bufferRec);
            this.SetSendingComunicationEngagement(bufferRec);

            string stringa;
            DateTime data;

            //  Data Impegno Presentazione Telematica

            stringa = encoding.GetString(bufferRec, CompanyRec.CommitmentTypePos, 8);
            // Index CommitmentTypePos (299) equals EngagementDatePos 300 minus 1, so this reads
            // the 8-byte engagement date. For example, "31122005" parses to 31 December 2005,
            // while blanks fail and leave a default date.
            if (DateTime.TryParseExact(stringa, dateFormat,
                                        DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out data))
            {
                this.EngagementDate.Value = new AlrilixDate(data);
            }
            else
            {
                // A new TelematicFileDateField is built only to obtain its default value.
                this.EngagementDate.Value = new TelematicFileDateField().Value;
            }

            //  Data di nascita

            stringa = encoding.GetString(bufferRec, CompanyRec.GenderPos, 8);
            // Index GenderPos (87) equals BirthDatePos 88 minus 1, so this reads the birth date.
            // The same parse-or-default rule applies as for the engagement date.
            if (DateTime.TryParseExact(stringa, dateFormat,
                                        DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out data))
            {
                this.BirthDate.Value = new AlrilixDate(data);
            }
            else
            {
                this.BirthDate.Value = new TelematicFileDateField().Value;
            }

            //  Comune o stato estero di nascita

            this.BirthForeignCityOrCountry.Value = 
                            encoding.GetString(bufferRec, CompanyRec.BirthForeignCityOrCountryPos - 1, 
                                                CompanyRec.BirthForeignCityOrCountryLength);

            //  provincia di nascita del contribuente persona fisica

            this.BirthProvice.Value = encoding.GetString(bufferRec, CompanyRec.BirthProvincePos - 1, 
                                                CompanyRec.BirthProvinceLength);

            //  Ragione/denominazione sociale

            this.Denomination.Value = encoding.GetString(bufferRec, CompanyRec.DenominationPos - 1, 
                                                CompanyRec.DenominationLength);

            //  codice fiscale del contribuente

            this.FiscalCode.Value = encoding.GetString(bufferRec, CompanyRec.FiscalCodePos - 1, 
                                                CompanyRec.FiscalCodeLength);

            //  sesso

            this.Gender.Value = encoding.GetString(bufferRec, CompanyRec.GenderPos - 1, CompanyRec.GenderLength);

            //  comune o stato estero di domicilio fiscale

            this.LegalLocationCity.Value = encoding.GetString(bufferRec, CompanyRec.LegalLocationCityPos - 1, 
                                                        CompanyRec.LegalLocationCityLength);

            //  provincia di domicilio fiscale

            this.LegalLocationProvice.Value = encoding.GetString(bufferRec, CompanyRec.LegalLocationProvicePos - 1, 
                                                        CompanyRec.LegalLocationProviceLength);

            //  nome del contribuente persona fisica

            this.Name.Value = encoding.GetString(bufferRec, CompanyRec.NamePos - 1, CompanyRec.NameLength);

            //  Codice fiscale  del soggetto obbligato

            this.ObligatedSubjectFiscalCode.Value = encoding.GetString(bufferRec, CompanyRec.ObligatedSubjectFiscalCodePos - 1, 
                                                        CompanyRec.ObligatedSubjectFiscalCodeLength);

            //  Numero fornitura

            this.SetSendingNumber(bufferRec);

            //  Numero complessivo forniture

            this.SetSendingTotalNumber(bufferRec);
     
            //  cognome del contribuente

            this.Surname.Value = encoding.GetString(bufferRec, CompanyRec.SurnamePos - 1, CompanyRec.SurnameLength);

            //  partita iva

            this.VatRegNumber.Value = encoding.GetString(bufferRec, CompanyRec.VATRegNumberPos - 1, 
                                                            CompanyRec.VATRegNumberLength);

            //  anno fornitura

            this.Year.Value = (AlrilixInt)encoding.GetString(bufferRec, CompanyRec.YearPos - 1, CompanyRec.YearLength);
        }

        /// <summary>
        /// Reads the single commitment-type character. After trimming, a blank becomes the numeric
        /// field's default value; otherwise the text is cast to AlrilixInt.
        /// </summary>
        private void SetSendingComunicationEngagement(byte[] bufferRec)
        {
            string stringa = encoding.GetString(bufferRec, 
                                CompanyRec.CommitmentTypePos - 1, 
                                CompanyRec.CommitmentTypeLength);
            
            // Trimming makes an all-space slice empty, which is how an unset field is recognised.
            stringa = stringa.Trim();
            if (stringa.Length > 0)
            {
                this.SendingComunicationEngagement.Value = (AlrilixInt)stringa;
            }
            else
            {
                this.SendingComunicationEngagement.Value = new TelematicFileNumericField().Value;
            }
        }

        /// <summary>
        /// Same trim-then-cast-or-default rule as the other numeric helpers, applied to the
        /// 5-character CAF number at positions 294 to 298.
        /// </summary>
        private void SetRegNumberCAF(byte[] bufferRec)
        {
            string stringa = encoding.GetString(bufferRec, CompanyRec.IntermediaryRegNumberCAFPos - 1, 
                                CompanyRec.IntermediaryRegNumberCAFLength);

            stringa = stringa.Trim();
            if (stringa.Length > 0)
            {
                this.RegNumberCAF.Value = (AlrilixInt)stringa;
            }
            else
            {
                this.RegNumberCAF.Value = new TelematicFileNumericField().Value;
            }
        }

        /// <summary>
        /// Reads positions 274 to 277. For example, "  12" trims to "12" before the cast, while "
        /// " gives the default value.
        /// </summary>
        private void SetSendingTotalNumber(byte[] bufferRec)
        {
            string stringa;

            //  Numero totale Forniture 

            stringa = encoding.GetString(bufferRec, CompanyRec.SendingTotalNumberPos - 1, CompanyRec.SendingTotalNumberLength);
            stringa = stringa.Trim();
            if (stringa.Length > 0)
            {
                this.SendingTotalNumber.Value = (AlrilixInt)stringa;
            }
            else
            {
                this.SendingTotalNumber.Value = new TelematicFileNumericField().Value;
            }
        }

        /// <summary>
        /// Reads positions 270 to 273 with the same blank-to-default rule as SetSendingTotalNumber.
        /// </summary>
        private void SetSendingNumber(byte[] bufferRec)
        {
            string stringa;

            //  Numero fornitura.

            stringa = encoding.GetString(bufferRec, CompanyRec.SendingNumberPos - 1, CompanyRec.SendingNumberLength);
            stringa = stringa.Trim();
            if (stringa.Length > 0)
            {
                this.SendingNumber.Value = (AlrilixInt)stringa;
            }
            else
            {
                this.SendingNumber.Value = new TelematicFileNumericField().Value;
            }
        }

        /// <summary>
        /// Rewrites positions 278 to 307 of the record just read, in place. Returns false without
        /// touching the file if Open failed or was not called. On an I/O error the stream is closed
        /// and the exception rethrown.
        /// </summary>
        public bool Update()
        {
            bool status = false;

            if (this.fileOpened)
            {
                try
                {
                    // Saved so the stream can be put back where MoveNext left it, and the next
                    // read continues from the following record.
                    long currentPosition = this.telematicFileStream.Position;

                    // Steps back one whole record, which lands on its first byte when the stream
                    // sits just past the record that was read.
                    this.telematicFileStream.Seek(-CompanyRec.RecordLength, SeekOrigin.Current);

                    // These four fields are contiguous in the layout (16 bytes from 278, 5 from
                    // 294, 1 at 299, 8 from 300), so one concatenated buffer covers them in this
                    // order.
                    string stringa = this.IntermediarySenderFiscalCode.ToString();
                    stringa += this.RegNumberCAF.ToString();
                    stringa += this.SendingComunicationEngagement.ToString();
                    stringa += this.EngagementDate.ToString();

                    byte[] buffer = encoding.GetBytes(stringa);

                    // Moves forward from the record start to index 277, where the intermediary
                    // fiscal code begins.
                    this.telematicFileStream.Seek(CompanyRec.IntermediaryFiscalCodePos - 1, SeekOrigin.Current);
                    this.telematicFileStream.Write(buffer, 0, buffer.Length);

                    this.telematicFileStream.Position = currentPosition;

                    status = true;
                }
                catch
                {
                    // Closing on failure means a later Update returns nothing useful until the
                    // file is reopened.
                    this.Close();
                    throw;
                }
            }

            return status;
        }
    }
}
