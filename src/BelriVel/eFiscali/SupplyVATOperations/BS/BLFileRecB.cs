/*
 * Builds the B record as a fixed-width line holding obligated-subject, period, registrant,
 * subscriber and intermediary fields. The constructor registers every field with the
 * TelematicFileFields base in a fixed sequence and presets a few values: progressive number,
 * one-digit filler, signature flags and the closing character. The properties expose most field
 * objects so callers can set their values. ToString prefixes the letter B to the base's text for
 * the fields and upper-cases the whole line, so values must be set before it is called.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Registers its leading fiscal code, progressive number, user spaces and software ID on
    /// TelematicFileFields itself, with the same widths BLFileRecC uses.
    /// </summary>
    public class BLFileRecB : TelematicFileFields
    {
        // Constants
        public const string RecType = "B";
        /// <summary>
        /// Not read in this class. The fixed widths in the constructor sum to 1803; on top of that
        /// come the leading B, the three fiscal code fields, the two TelematicFileRegNumber fields
        /// and the three date fields, whose widths come from their own types.
        /// </summary>
        public const int RecordLength = 1900;

        // Private vars
        TelematicFileFiscalCode obligatedSubjectFiscalCode;
        TelematicFileNumericField progressiveNumber;
        TelematicFileAlfanumericField userSpace1;
        TelematicFileFillerField filler1;
        TelematicFileAlfanumericField userSpace2;
        TelematicFileAlfanumericField softwareFactoryID;
        TelematicFileNumericField filler2;
        TelematicFileAlfanumericField correctiveComunication;
        TelematicFileAlfanumericField integrativeComunication;
        TelematicFileNumericField year;
        TelematicFileNumericField month;
        TelematicFileNumericField quarter;
        TelematicFileAlfanumericField periodicityVariation;

        TelematicFileRegNumber vatRegNumber;
        TelematicFileAlfanumericField eMail;
        TelematicFileAlfanumericField phoneNumber;
        TelematicFileAlfanumericField faxNumber;
        TelematicFileAlfanumericField surname;
        TelematicFileAlfanumericField name;
        TelematicFileAlfanumericField birthSex;
        TelematicFileAlfanumericField birthCityOrForeignCountry;
        TelematicFileAlfanumericField birthProvice;
        TelematicFileDateField birthDate;
        TelematicFileAlfanumericField denomination;
        TelematicFileNumericField juridicalNature;
        TelematicFileAlfanumericField foreignState;
        TelematicFileNumericField foreignStateCode;
        TelematicFileAlfanumericField foreignVatRegNumber;
        TelematicFileFiscalCode subscriberFiscalCode;
        TelematicFileNumericField subscriberPositionCode;
        TelematicFileRegNumber registrantFiscalCode;
        TelematicFileAlfanumericField subscriberFamilyName;
        TelematicFileAlfanumericField subscriberFirstName;
        TelematicFileAlfanumericField subscriberBirthSex;
        TelematicFileDateField subscriberBirthDate;
        TelematicFileAlfanumericField subscriberBirthCity;
        TelematicFileAlfanumericField subscriberBirthProvince;
        TelematicFileAlfanumericField subscriberResidenceCity;
        TelematicFileAlfanumericField subscriberResidenceProvince;
        TelematicFileNumericField subscriberResidenceZIPCode;
        TelematicFileAlfanumericField subscriberResidenceAddress;
        TelematicFileAlfanumericField subscriberPhoneNumber;
        TelematicFileNumericField moduleCount;
        TelematicFileNumericField registrantSignature;
        TelematicFileFiscalCode intermediaryFiscalCode;
        TelematicFileNumericField cafNumber;
        TelematicFileNumericField commitmentType;
        TelematicFileDateField commitmentDate;
        TelematicFileAlfanumericField intermediarySignature;
        TelematicFileFillerField filler3;
        TelematicFileAlfanumericField telematicServiceSpace;
        TelematicFileFillerField filler4;

        TelematicFileAlfanumericField crc;

        /// <summary>
        /// Costructor
        /// </summary>
        public BLFileRecB()
        {
            // The base receives fields in the order of these calls, so adding a field means
            // placing its call at the right point in this sequence.
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            // Preset to 1 through an AlrilixInt conversion from an int; ProgressiveNumber lets
            // callers overwrite it.
            progressiveNumber = AddNumeric(8, (AlrilixInt)1);
            userSpace1 = AddAlfanumeric(3);
            filler1 = AddFiller(25);
            userSpace2 = AddAlfanumeric(20);
            softwareFactoryID = AddAlfanumeric(16);
            // Numeric rather than a TelematicFileFillerField like the other fillers: one digit
            // preset to 0, exposed through Filler2.
            filler2 = AddNumeric(1, (AlrilixInt)0);
            correctiveComunication = AddAlfanumeric(1);
            integrativeComunication = AddAlfanumeric(1);
            // Year, month and quarter take 4, 2 and 1 digits; none is preset, so callers set them
            // through their properties.
            year = AddNumeric(4);
            month = AddNumeric(2);
            quarter = AddNumeric(1);
            periodicityVariation = AddAlfanumeric(1);

            // Constructed and then added, so its width comes from TelematicFileRegNumber rather
            // than from an argument here.
            vatRegNumber = new TelematicFileRegNumber();
            Add(vatRegNumber);
            eMail = AddAlfanumeric(100);
            phoneNumber = AddAlfanumeric(12);
            faxNumber = AddAlfanumeric(12);
            surname = AddAlfanumeric(24);
            name = AddAlfanumeric(20);
            birthSex = AddAlfanumeric(1);
            birthCityOrForeignCountry = AddAlfanumeric(79);
            birthProvice = AddAlfanumeric(2);
            // Created with new and added, while subscriberBirthDate and commitmentDate come from
            // AddDate; all three are TelematicFileDateField.
            birthDate = new TelematicFileDateField();
            Add(birthDate);
            denomination = AddAlfanumeric(60);
            juridicalNature = AddNumeric(2);
            foreignState = AddAlfanumeric(24);
            foreignStateCode = AddNumeric(3);
            foreignVatRegNumber = AddAlfanumeric(24);
            // Second of three TelematicFileFiscalCode fields, separate from
            // obligatedSubjectFiscalCode and intermediaryFiscalCode.
            subscriberFiscalCode = new TelematicFileFiscalCode();
            Add(subscriberFiscalCode);
            subscriberPositionCode = AddNumeric(2);
            // Typed as TelematicFileRegNumber, the same type as vatRegNumber, though its property
            // is named RegistrantFiscalCode.
            registrantFiscalCode = new TelematicFileRegNumber();
            Add(registrantFiscalCode);
            subscriberFamilyName = AddAlfanumeric(24);
            subscriberFirstName = AddAlfanumeric(20);
            subscriberBirthSex = AddAlfanumeric(1);
            subscriberBirthDate = AddDate();
            subscriberBirthCity = AddAlfanumeric(40);
            subscriberBirthProvince = AddAlfanumeric(2);
            subscriberResidenceCity = AddAlfanumeric(40);
            subscriberResidenceProvince = AddAlfanumeric(2);
            subscriberResidenceZIPCode = AddNumeric(5);
            subscriberResidenceAddress = AddAlfanumeric(35);
            subscriberPhoneNumber = AddAlfanumeric(12);
            // Eight-digit count with no preset; callers fill it through ModuleCount.
            moduleCount = AddNumeric(8);
            // Preset from the string "1" through an AlrilixInt conversion, unlike
            // progressiveNumber, which converts from an int.
            registrantSignature = AddNumeric(1, (AlrilixInt)"1");
            intermediaryFiscalCode = new TelematicFileFiscalCode();
            Add(intermediaryFiscalCode);
            cafNumber = AddNumeric(5);
            commitmentType = AddNumeric(1);
            commitmentDate = AddDate();
            // Alphanumeric, preset to the character 0.
            intermediarySignature = AddAlfanumeric(1, "0");
            // filler3, telematicServiceSpace and filler4 have no properties, so only the
            // constructor shapes this 1157-character tail before crc.
            filler3 = AddFiller(1103);
            telematicServiceSpace = AddAlfanumeric(20);
            filler4 = AddFiller(34);
            // Preset to A, as in records A, C and Z, rather than to the record letter B.
            crc = AddAlfanumeric(1, "A");
        }

        /// <summary>
        /// Fiscal code field registered first in the constructor; TelematicFileFiscalCode sets its
        /// width.
        /// </summary>
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get
            {
                return obligatedSubjectFiscalCode;
            }
        }

        /// <summary>
        /// Eight-digit numeric field, preset to 1.
        /// </summary>
        public TelematicFileNumericField ProgressiveNumber
        {
            get
            {
                return progressiveNumber;
            }
        }

        /// <summary>
        /// Three-character alphanumeric field with no preset value.
        /// </summary>
        public TelematicFileAlfanumericField UserSpace1
        {
            get
            {
                return userSpace1;
            }
        }

        /// <summary>
        /// Twenty-five-position filler exposed to callers, unlike filler3 and filler4.
        /// </summary>
        public TelematicFileFillerField Filler1
        {
            get
            {
                return filler1;
            }
        }

        /// <summary>
        /// Twenty-character alphanumeric field with no preset value.
        /// </summary>
        public TelematicFileAlfanumericField UserSpace2
        {
            get
            {
                return userSpace2;
            }
        }

        /// <summary>
        /// Sixteen-character alphanumeric field, the same width as in BLFileRecC.
        /// </summary>
        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get
            {
                return softwareFactoryID;
            }
        }

        /// <summary>
        /// Returns the one-digit numeric field preset to 0, not a filler type.
        /// </summary>
        public TelematicFileNumericField Filler2
        {
            get
            {
                return filler2;
            }
        }

        /// <summary>
        /// One-character alphanumeric field with no preset value.
        /// </summary>
        public TelematicFileAlfanumericField CorrectiveComunication
        {
            get
            {
                return correctiveComunication;
            }
        }

        /// <summary>
        /// One-character alphanumeric field with no preset value.
        /// </summary>
        public TelematicFileAlfanumericField IntegrativeComunication
        {
            get
            {
                return integrativeComunication;
            }
        }

        /// <summary>
        /// Four-digit numeric field with no preset value.
        /// </summary>
        public TelematicFileNumericField Year
        {
            get
            {
                return year;
            }
        }

        /// <summary>
        /// Two-digit numeric field with no preset value.
        /// </summary>
        public TelematicFileNumericField Month
        {
            get
            {
                return month;
            }
        }

        /// <summary>
        /// One-digit numeric field with no preset value.
        /// </summary>
        public TelematicFileNumericField Quarter
        {
            get
            {
                return quarter;
            }
        }

        /// <summary>
        /// One-character alphanumeric field, the last one registered before vatRegNumber.
        /// </summary>
        public TelematicFileAlfanumericField PeriodicityVariation
        {
            get
            {
                return periodicityVariation;
            }
        }

        /// <summary>
        /// Registrant VAT registration number
        /// </summary>
        public TelematicFileRegNumber VatRegNumber
        {
            get
            {
                return vatRegNumber;
            }
        }

        /// <summary>
        /// Registrant e-mail
        /// </summary>
        public TelematicFileAlfanumericField EMail
        {
            // A 100-character field; ToString upper-cases the whole record, so the text stored
            // here is emitted in capitals.
            get
            {
                return eMail;
            }
        }
        /// <summary>
        /// Registrant phone number
        /// </summary>
        public TelematicFileAlfanumericField PhoneNumber
        {
            get
            {
                return phoneNumber;
            }
        }
        /// <summary>
        /// Registrant fax number
        /// </summary>
        public TelematicFileAlfanumericField FaxNumber
        {
            get
            {
                return faxNumber;
            }
        }
        /// <summary>
        /// Registrant surname
        /// </summary>
        public TelematicFileAlfanumericField Surname
        {
            get
            {
                return surname;
            }
        }
        /// <summary>
        /// Registrant name
        /// </summary>
        public TelematicFileAlfanumericField Name
        {
            get
            {
                return name;
            }
        }
        /// <summary>
        /// Registrant birth sex
        /// </summary>
        public TelematicFileAlfanumericField BirthSex
        {
            get
            {
                return birthSex;
            }
        }
        /// <summary>
        /// Registrant birthplace city/foreign country
        /// </summary>
        public TelematicFileAlfanumericField BirthCityOrForeignCountry
        {
            get
            {
                // Seventy-nine characters wide.
                return birthCityOrForeignCountry;
            }
        }
        /// <summary>
        /// Registrant birthplace province
        /// </summary>
        public TelematicFileAlfanumericField BirthProvice
        {
            get
            {
                return birthProvice;
            }
        }
        /// <summary>
        /// Registrant birthdate
        /// </summary>
        public TelematicFileDateField BirthDate
        {
            get
            {
                // Returns the field created with new in the constructor rather than through
                // AddDate.
                return birthDate;
            }
        }
        /// <summary>
        /// Obligated subject denomination
        /// </summary>
        public TelematicFileAlfanumericField Denomination
        {
            get
            {
                // Sixty characters wide.
                return denomination;
            }
        }
        /// <summary>
        /// Obligated subject juridical nature
        /// </summary>
        public TelematicFileNumericField JuridicalNature
        {
            get
            {
                return juridicalNature;
            }
        }
        /// <summary>
        /// Obliigated subject state not belonging to EU
        /// </summary>
        public TelematicFileAlfanumericField ForeignState
        {
            get
            {
                return foreignState;
            }
        }
        /// <summary>
        /// Obliigated subject code of the state not belonging to EU
        /// </summary>
        public TelematicFileNumericField ForeignStateCode
        {
            get
            {
                // Three-digit numeric field.
                return foreignStateCode;
            }
        }
        /// <summary>
        /// Registrant foreign registration number
        /// </summary>
        public TelematicFileAlfanumericField ForeignVatRegNumber
        {
            get
            {
                return foreignVatRegNumber;
            }
        }
        /// <summary>
        /// Fiscal code of the intermediary
        /// </summary>
        public TelematicFileFiscalCode IntermediaryFiscalCode
        {
            get
            {
                return intermediaryFiscalCode;
            }
        }

        /// <summary>
        /// Fiscal code of the legal representative
        /// </summary>
        public TelematicFileFiscalCode SubscriberFiscalCode
        {
            get
            {
                return subscriberFiscalCode;
            }
        }

        /// <summary>
        /// Subscriber position code
        /// </summary>
        public TelematicFileNumericField SubscriberPositionCode
        {
            get
            {
                return subscriberPositionCode;
            }
        }

        /// <summary>
        /// Registrant fiscal code
        /// </summary>
        public TelematicFileRegNumber RegistrantFiscalCode
        {
            get
            {
                // Returns a TelematicFileRegNumber, not a TelematicFileFiscalCode.
                return registrantFiscalCode;
            }
        }

        /// <summary>
        /// Subscriber family name
        /// </summary>
        public TelematicFileAlfanumericField SubscriberFamilyName
        {
            get
            {
                return subscriberFamilyName;
            }
        }

        /// <summary>
        /// Subscriber first name
        /// </summary>
        public TelematicFileAlfanumericField SubscriberFirstName
        {
            get
            {
                return subscriberFirstName;
            }
        }

        /// <summary>
        /// Subscriber birth sex
        /// </summary>
        public TelematicFileAlfanumericField SubscriberBirthSex
        {
            get
            {
                return subscriberBirthSex;
            }
        }

        /// <summary>
        /// Subscriber birthdate
        /// </summary>
        public TelematicFileDateField SubscriberBirthDate
        {
            get
            {
                // Returns the field created by AddDate.
                return subscriberBirthDate;
            }
        }

        /// <summary>
        /// Subscriber city of birth
        /// </summary>
        public TelematicFileAlfanumericField SubscriberBirthCity
        {
            get
            {
                return subscriberBirthCity;
            }
        }

        /// <summary>
        /// Subscriber birth province
        /// </summary>
        public TelematicFileAlfanumericField SubscriberBirthProvince
        {
            get
            {
                return subscriberBirthProvince;
            }
        }

        /// <summary>
        /// Subscriber city of residence
        /// </summary>
        public TelematicFileAlfanumericField SubscriberResidenceCity
        {
            get
            {
                return subscriberResidenceCity;
            }
        }

        /// <summary>
        /// Subscriber residence province
        /// </summary>
        public TelematicFileAlfanumericField SubscriberResidenceProvince
        {
            get
            {
                return subscriberResidenceProvince;
            }
        }

        /// <summary>
        /// Subscriber residence ZIP code
        /// </summary>
        public TelematicFileNumericField SubscriberResidenceZIPCode
        {
            get
            {
                // Five-digit numeric field.
                return subscriberResidenceZIPCode;
            }
        }

        /// <summary>
        /// Subscriber residence address
        /// </summary>
        public TelematicFileAlfanumericField SubscriberResidenceAddress
        {
            get
            {
                return subscriberResidenceAddress;
            }
        }

        /// <summary>
        /// Subscriber phone number
        /// </summary>
        public TelematicFileAlfanumericField SubscriberPhoneNumber
        {
            get
            {
                return subscriberPhoneNumber;
            }
        }

        /// <summary>
        /// Module count sended
        /// </summary>
        public TelematicFileNumericField ModuleCount
        {
            get
            {
                // Eight-digit numeric field with no preset; callers supply the count.
                return moduleCount;
            }
        }

        /// <summary>
        /// Obligated subject signature flag
        /// </summary>
        public TelematicFileNumericField RegistrantSignature
        {
            get
            {
                // One-digit numeric field preset from the string "1".
                return registrantSignature;
            }
        }

        /// <summary>
        /// Intermediary CAF number
        /// </summary>
        public TelematicFileNumericField CAFNumber
        {
            get
            {
                // Five-digit numeric field.
                return cafNumber;
            }
        }

        /// <summary>
        /// Intermediary commitment type
        /// </summary>
        public TelematicFileNumericField CommitmentType
        {
            get
            {
                return commitmentType;
            }
        }

        /// <summary>
        /// Intermediary commitment date
        /// </summary>
        public TelematicFileDateField CommitmentDate
        {
            get
            {
                return commitmentDate;
            }
        }

        /// <summary>
        /// Intermediary signature
        /// </summary>
        public TelematicFileAlfanumericField IntermediarySignature
        {
            get
            {
                // One-character alphanumeric field preset to 0.
                return intermediarySignature;
            }
        }
        /// <summary>
        /// Control character closing the record
        /// </summary>
        public TelematicFileAlfanumericField Crc
        {
            get
            {
                // Preset to A in the constructor, not to RecType.
                return crc;
            }
        }

        /// <summary>
        /// To string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string s = base.ToString();
            // Puts B in front of the base's field text, so the record letter always opens the
            // line.
            s = RecType + s;
            // Uses current-culture casing and affects every field, eMail included.
            s = s.ToUpper();
            return s;
        }
    }
}
