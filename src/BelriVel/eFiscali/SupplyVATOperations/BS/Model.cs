/*
 * Defines two fixed layouts of VAT telematic-file fields, each a TelematicFileFields subclass.
 * Each constructor creates every element once with its item-code constant, sets options such as
 * SplitValue, IsAmount or Alignment, and hands it to the base Add before building the next.
 * Read-only properties then return those same instances, so callers reach the exact objects that
 * were passed to Add. String constants give each element's backing-field name, either literally or
 * as a format pattern with the three-digit row number as its placeholder.
 */
using System;

using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.Business;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Three rows (001, 002, 003) of the same four elements: a fiscal-code element, a non-amount
    /// numeric element, an amount element and a split alphanumeric element. The item code's middle
    /// three digits are the row and the last three are the position within the row.
    /// </summary>
    public class SPC_SAFields : TelematicFileFields
    {
        /// <summary>
        /// Elements are created and added row by row, and within a row by position, so the Add
        /// calls run in ascending item-code order from SA001001 to SA003004. Keep that order when
        /// adding or moving an element.
        /// </summary>
        public SPC_SAFields()
            : base()
        {
            // Row 001, position 001. The field is assigned before Add, so the property getter and
            // the object passed to the base are the same instance.
            fiscalCode_SA001001 = new VATFileFiscalCodeElement(itemCode_SA001001);
            base.Add(fiscalCode_SA001001);

            // Built as an amount element but with IsAmount switched off. Position 002 is the only
            // position in this class that does this, and it does it in all three rows.
            totalOpNumber_SA001002 = new VATFileAmountElement(itemCode_SA001002);
            totalOpNumber_SA001002.IsAmount = false;
            base.Add(totalOpNumber_SA001002);

            // Position 003 keeps the element's default IsAmount setting, unlike position 002 just
            // above.
            amountSA001003 = new VATFileAmountElement(itemCode_SA001003);
            base.Add(amountSA001003);

            // Position 004 is the only alphanumeric element in each row, and it is always created
            // with SplitValue on.
            rentType_SA001004 = new VATFileAlfanumericElement(itemCode_SA001004);
            rentType_SA001004.SplitValue = true;
            base.Add(rentType_SA001004);

            // Row 002 repeats row 001's four element types and options exactly, changing only the
            // item codes.
            fiscalCode_SA002001 = new VATFileFiscalCodeElement(itemCode_SA002001);
            base.Add(fiscalCode_SA002001);

            totalOpNumber_SA002002 = new VATFileAmountElement(itemCode_SA002002);
            totalOpNumber_SA002002.IsAmount = false;
            base.Add(totalOpNumber_SA002002);

            amountSA002003 = new VATFileAmountElement(itemCode_SA002003);
            base.Add(amountSA002003);

            rentType_SA002004 = new VATFileAlfanumericElement(itemCode_SA002004);
            rentType_SA002004.SplitValue = true;
            base.Add(rentType_SA002004);

            // Row 003 is the last row, built the same way. A new row would need its own item-code
            // constants, fields, properties and Add calls in this same pattern.
            fiscalCode_SA003001 = new VATFileFiscalCodeElement(itemCode_SA003001);
            base.Add(fiscalCode_SA003001);

            totalOpNumber_SA003002 = new VATFileAmountElement(itemCode_SA003002);
            totalOpNumber_SA003002.IsAmount = false;
            base.Add(totalOpNumber_SA003002);

            amountSA003003 = new VATFileAmountElement(itemCode_SA003003);
            base.Add(amountSA003003);

            rentType_SA003004 = new VATFileAlfanumericElement(itemCode_SA003004);
            rentType_SA003004.SplitValue = true;
            base.Add(rentType_SA003004);
        }

        /// <summary>
        /// Composite format patterns whose {0} takes a three-digit row. For example,
        /// String.Format(FiscalCode, "002") gives "fiscalCode_SA002001", the name of the backing
        /// field for row 002, position 001.
        /// </summary>
        public const String FiscalCode = "fiscalCode_SA{0}001";
        public const String TotalOpNumber = "totalOpNumber_SA{0}002";
        /// <summary>
        /// Despite its name, this pattern serves every row: "amountSA{0}003" with "001" gives
        /// "amountSA001003". It lacks the underscore used by the other three patterns because the
        /// amount fields are named without one.
        /// </summary>
        public const String AmountSA003 = "amountSA{0}003";
        public const String RentType = "rentType_SA{0}004";

        /// <summary>
        /// Item codes passed to the element constructors, three rows of four. Each one ends in the
        /// same six digits as the field it builds.
        /// </summary>
        public const String itemCode_SA001001 = "SA001001";
        public const String itemCode_SA001002 = "SA001002";
        public const String itemCode_SA001003 = "SA001003";
        public const String itemCode_SA001004 = "SA001004";

        public const String itemCode_SA002001 = "SA002001";
        public const String itemCode_SA002002 = "SA002002";
        public const String itemCode_SA002003 = "SA002003";
        public const String itemCode_SA002004 = "SA002004";

        public const String itemCode_SA003001 = "SA003001";
        public const String itemCode_SA003002 = "SA003002";
        public const String itemCode_SA003003 = "SA003003";
        public const String itemCode_SA003004 = "SA003004";

        /// <summary>
        /// Each element has a private field, set only in the constructor, and a getter-only
        /// property. There is no setter, so the element exposed here cannot be swapped for one the
        /// base never received.
        /// </summary>
        private VATFileFiscalCodeElement fiscalCode_SA001001;
        public VATFileFiscalCodeElement FiscalCode_SA001001
        {
            get
            {
                return fiscalCode_SA001001;
            }
        }

        private VATFileAmountElement totalOpNumber_SA001002;
        public VATFileAmountElement TotalOpNumber_SA001002
        {
            get
            {
                return totalOpNumber_SA001002;
            }
        }

        /// <summary>
        /// Row 001 amount element, left with its default IsAmount setting.
        /// </summary>
        private VATFileAmountElement amountSA001003;
        public VATFileAmountElement AmountSA001003
        {
            get
            {
                return amountSA001003;
            }
        }

        /// <summary>
        /// Row 001 split alphanumeric element.
        /// </summary>
        private VATFileAlfanumericElement rentType_SA001004;
        public VATFileAlfanumericElement RentType_SA001004
        {
            get
            {
                return rentType_SA001004;
            }
        }

        private VATFileFiscalCodeElement fiscalCode_SA002001;
        public VATFileFiscalCodeElement FiscalCode_SA002001
        {
            get
            {
                return fiscalCode_SA002001;
            }
        }

        private VATFileAmountElement totalOpNumber_SA002002;
        public VATFileAmountElement TotalOpNumber_SA002002
        {
            get
            {
                return totalOpNumber_SA002002;
            }
        }

        private VATFileAmountElement amountSA002003;
        public VATFileAmountElement AmountSA002003
        {
            get
            {
                return amountSA002003;
            }
        }

        private VATFileAlfanumericElement rentType_SA002004;
        public VATFileAlfanumericElement RentType_SA002004
        {
            get
            {
                return rentType_SA002004;
            }
        }

        /// <summary>
        /// Row 003 repeats the row 001 layout. These getters return the fields assigned last in the
        /// constructor.
        /// </summary>
        private VATFileFiscalCodeElement fiscalCode_SA003001;
        public VATFileFiscalCodeElement FiscalCode_SA003001
        {
            get
            {
                return fiscalCode_SA003001;
            }
        }

        private VATFileAmountElement totalOpNumber_SA003002;
        public VATFileAmountElement TotalOpNumber_SA003002
        {
            get
            {
                return totalOpNumber_SA003002;
            }
        }

        private VATFileAmountElement amountSA003003;
        public VATFileAmountElement AmountSA003003
        {
            get
            {
                return amountSA003003;
            }
        }

        /// <summary>
        /// Last element of the class, registered by the final Add call in the constructor.
        /// </summary>
        private VATFileAlfanumericElement rentType_SA003004;
        public VATFileAlfanumericElement RentType_SA003004
        {
            get
            {
                return rentType_SA003004;
            }
        }
    }

    /// <summary>
    /// One block of eight rows (001–008) with mixed element types: split alphanumeric, date, check
    /// and amount elements. Rows 001 and 002 hold text, date and check elements, and rows 003–008
    /// hold only amounts.
    /// </summary>
    public class SPC_BLFields : TelematicFileFields
    {
        /// <summary>
        /// As in SPC_SAFields, each element is created, configured and added in ascending item-code
        /// order from BL001001 to BL008002.
        /// </summary>
        public SPC_BLFields()
            : base()
        {
            // Every alphanumeric element in this class is created with SplitValue on.
            familyName_BL001001 = new VATFileAlfanumericElement(itemCode_BL001001);
            familyName_BL001001.SplitValue = true;
            base.Add(familyName_BL001001);

            firstName_BL001002 = new VATFileAlfanumericElement(itemCode_BL001002);
            firstName_BL001002.SplitValue = true;
            base.Add(firstName_BL001002);

            // Position 003 of row 001 is the only date element. It is added without touching
            // SplitValue, unlike its alphanumeric neighbours.
            birthDate_BL001003 = new VATFileDateElement(itemCode_BL001003);
            base.Add(birthDate_BL001003);

            birthCity_BL001004 = new VATFileAlfanumericElement(itemCode_BL001004);
            birthCity_BL001004.SplitValue = true;
            base.Add(birthCity_BL001004);

            birthProvince_BL001005 = new VATFileAlfanumericElement(itemCode_BL001005);
            birthProvince_BL001005.SplitValue = true;
            base.Add(birthProvince_BL001005);

            // One of only two elements in this class set to right alignment. The other is
            // legalStateCode_BL001009, and every remaining element keeps its default alignment.
            foreignStateCode_BL001006 = new VATFileAlfanumericElement(itemCode_BL001006);
            foreignStateCode_BL001006.SplitValue = true;
            foreignStateCode_BL001006.Alignment = TelematicFileFieldAlignment.Right;
            base.Add(foreignStateCode_BL001006);

            companyName_BL001007 = new VATFileAlfanumericElement(itemCode_BL001007);
            companyName_BL001007.SplitValue = true;
            base.Add(companyName_BL001007);

            legalCity_BL001008 = new VATFileAlfanumericElement(itemCode_BL001008);
            legalCity_BL001008.SplitValue = true;
            base.Add(legalCity_BL001008);

            // Second right-aligned element, matching foreignStateCode_BL001006 above. Both are
            // split alphanumeric elements with the same options.
            legalStateCode_BL001009 = new VATFileAlfanumericElement(itemCode_BL001009);
            legalStateCode_BL001009.SplitValue = true;
            legalStateCode_BL001009.Alignment = TelematicFileFieldAlignment.Right;
            base.Add(legalStateCode_BL001009);

            legalAddress_BL001010 = new VATFileAlfanumericElement(itemCode_BL001010);
            legalAddress_BL001010.SplitValue = true;
            base.Add(legalAddress_BL001010);

            // Row 002 opens with a split alphanumeric element and then three check elements.
            vatCode_BL002001 = new VATFileAlfanumericElement(itemCode_BL002001);
            vatCode_BL002001.SplitValue = true;
            base.Add(vatCode_BL002001);

            // Check elements get SplitValue set like the alphanumeric ones. Positions 002–004 of
            // row 002 are the only check elements in the class.
            privilegedTaxOperationFlag_BL002002 = new VATFileCheckElement(itemCode_BL002002);
            privilegedTaxOperationFlag_BL002002.SplitValue = true;
            base.Add(privilegedTaxOperationFlag_BL002002);

            noResidentOperationFlag_BL002003 = new VATFileCheckElement(itemCode_BL002003);
            noResidentOperationFlag_BL002003.SplitValue = true;
            base.Add(noResidentOperationFlag_BL002003);

            noResidentServicesFlag_BL002004 = new VATFileCheckElement(itemCode_BL002004);
            noResidentServicesFlag_BL002004.SplitValue = true;
            base.Add(noResidentServicesFlag_BL002004);

            // Amount elements from row 003 onward are added with default options. None sets
            // IsAmount, unlike the count elements in SPC_SAFields.
            amountBL003001 = new VATFileAmountElement(itemCode_BL003001);
            base.Add(amountBL003001);

            amountBL003002 = new VATFileAmountElement(itemCode_BL003002);
            base.Add(amountBL003002);

            amountBL004001 = new VATFileAmountElement(itemCode_BL004001);
            base.Add(amountBL004001);

            amountBL004002 = new VATFileAmountElement(itemCode_BL004002);
            base.Add(amountBL004002);

            amountBL005001 = new VATFileAmountElement(itemCode_BL005001);
            base.Add(amountBL005001);

            amountBL005002 = new VATFileAmountElement(itemCode_BL005002);
            base.Add(amountBL005002);

            amountBL006001 = new VATFileAmountElement(itemCode_BL006001);
            base.Add(amountBL006001);

            amountBL006002 = new VATFileAmountElement(itemCode_BL006002);
            base.Add(amountBL006002);

            // Row 007 has a single amount element, so after BL006002 the sequence goes to BL007001
            // and then straight to row 008.
            amountBL007001 = new VATFileAmountElement(itemCode_BL007001);
            base.Add(amountBL007001);

            amountBL008001 = new VATFileAmountElement(itemCode_BL008001);
            base.Add(amountBL008001);

            amountBL008002 = new VATFileAmountElement(itemCode_BL008002);
            base.Add(amountBL008002);
        }

        /// <summary>
        /// Each constant equals its element's backing-field name, not the public property name.
        /// FamilyName is "familyName_BL001001", while the property is FamilyName_BL001001.
        /// </summary>
        public const String FamilyName = "familyName_BL001001";
        public const String FirstName = "firstName_BL001002";
        public const String BirthDate = "birthDate_BL001003";
        public const String BirthCity = "birthCity_BL001004";
        public const String BirthProvince = "birthProvince_BL001005";
        public const String ForeignStateCode = "foreignStateCode_BL001006";
        public const String CompanyName = "companyName_BL001007";
        public const String LegalCity = "legalCity_BL001008";
        public const String LegalStateCode = "legalStateCode_BL001009";
        public const String LegalAddress = "legalAddress_BL001010";

        /// <summary>
        /// Row 002 field names. NoResidentOperationFlag matches the field
        /// noResidentOperationFlag_BL002003, not the differently spelled property that exposes it.
        /// </summary>
        public const String VATCode = "vatCode_BL002001";
        public const String PrivilegedTaxOperationFlag = "privilegedTaxOperationFlag_BL002002";
        public const String NoResidentOperationFlag = "noResidentOperationFlag_BL002003";
        public const String NoResidentServicesFlag = "noResidentServicesFlag_BL002004";

        /// <summary>
        /// The constant name ends in _1 or _2, while the value spells out the full position.
        /// AmountBL003_1 maps to "amountBL003001" and AmountBL003_2 to "amountBL003002".
        /// </summary>
        public const String AmountBL003_1 = "amountBL003001";
        public const String AmountBL003_2 = "amountBL003002";
        public const String AmountBL004_1 = "amountBL004001";
        public const String AmountBL004_2 = "amountBL004002";
        public const String AmountBL005_1 = "amountBL005001";
        public const String AmountBL005_2 = "amountBL005002";
        public const String AmountBL006_1 = "amountBL006001";
        public const String AmountBL006_2 = "amountBL006002";
        public const String AmountBL007_1 = "amountBL007001";

        /// <summary>
        /// Row 008 amount names, following the same _1/_2 to 001/002 mapping as rows 003–006.
        /// </summary>
        public const String AmountBL008_1 = "amountBL008001";
        public const String AmountBL008_2 = "amountBL008002";

        /// <summary>
        /// Item codes for the element constructors. They differ from the field-name constants above
        /// by dropping the lowercase name prefix.
        /// </summary>
        public const String itemCode_BL001001 = "BL001001";
        public const String itemCode_BL001002 = "BL001002";
        public const String itemCode_BL001003 = "BL001003";
        public const String itemCode_BL001004 = "BL001004";
        public const String itemCode_BL001005 = "BL001005";
        public const String itemCode_BL001006 = "BL001006";
        public const String itemCode_BL001007 = "BL001007";
        public const String itemCode_BL001008 = "BL001008";
        public const String itemCode_BL001009 = "BL001009";
        public const String itemCode_BL001010 = "BL001010";

        /// <summary>
        /// Row 002 item codes.
        /// </summary>
        public const String itemCode_BL002001 = "BL002001";
        public const String itemCode_BL002002 = "BL002002";
        public const String itemCode_BL002003 = "BL002003";
        public const String itemCode_BL002004 = "BL002004";

        /// <summary>
        /// Item codes for the amount rows, with a single code for row 007.
        /// </summary>
        public const String itemCode_BL003001 = "BL003001";
        public const String itemCode_BL003002 = "BL003002";
        public const String itemCode_BL004001 = "BL004001";
        public const String itemCode_BL004002 = "BL004002";
        public const String itemCode_BL005001 = "BL005001";
        public const String itemCode_BL005002 = "BL005002";
        public const String itemCode_BL006001 = "BL006001";
        public const String itemCode_BL006002 = "BL006002";
        public const String itemCode_BL007001 = "BL007001";

        public const String itemCode_BL008001 = "BL008001";
        public const String itemCode_BL008002 = "BL008002";

        /// <summary>
        /// Each getter returns the element built once in the constructor, so repeated reads give
        /// the same instance.
        /// </summary>
        private VATFileAlfanumericElement familyName_BL001001;
        public VATFileAlfanumericElement FamilyName_BL001001
        {
            get
            {
                return familyName_BL001001;
            }
        }

        private VATFileAlfanumericElement firstName_BL001002;
        public VATFileAlfanumericElement FirstName_BL001002
        {
            get
            {
                return firstName_BL001002;
            }
        }

        /// <summary>
        /// The date element is exposed as VATFileDateElement, not as the alphanumeric type used by
        /// its row-001 neighbours.
        /// </summary>
        private VATFileDateElement birthDate_BL001003;
        public VATFileDateElement BirthDate_BL001003
        {
            get
            {
                return birthDate_BL001003;
            }
        }

        private VATFileAlfanumericElement birthCity_BL001004;
        public VATFileAlfanumericElement BirthCity_BL001004
        {
            get
            {
                return birthCity_BL001004;
            }
        }

        private VATFileAlfanumericElement birthProvince_BL001005;
        public VATFileAlfanumericElement BirthProvince_BL001005
        {
            get
            {
                return birthProvince_BL001005;
            }
        }

        /// <summary>
        /// Right-aligned state code element, exposed like the other alphanumeric fields.
        /// </summary>
        private VATFileAlfanumericElement foreignStateCode_BL001006;
        public VATFileAlfanumericElement ForeignStateCode_BL001006
        {
            get
            {
                return foreignStateCode_BL001006;
            }
        }

        private VATFileAlfanumericElement companyName_BL001007;
        public VATFileAlfanumericElement CompanyName_BL001007
        {
            get
            {
                return companyName_BL001007;
            }
        }

        private VATFileAlfanumericElement legalCity_BL001008;
        public VATFileAlfanumericElement LegalCity_BL001008
        {
            get
            {
                return legalCity_BL001008;
            }
        }

        /// <summary>
        /// Second right-aligned element.
        /// </summary>
        private VATFileAlfanumericElement legalStateCode_BL001009;
        public VATFileAlfanumericElement LegalStateCode_BL001009
        {
            get
            {
                return legalStateCode_BL001009;
            }
        }

        private VATFileAlfanumericElement legalAddress_BL001010;
        public VATFileAlfanumericElement LegalAddress_BL001010
        {
            get
            {
                return legalAddress_BL001010;
            }
        }

        private VATFileAlfanumericElement vatCode_BL002001;
        public VATFileAlfanumericElement VATCode_BL002001
        {
            get
            {
                return vatCode_BL002001;
            }
        }

        /// <summary>
        /// Check elements are exposed as VATFileCheckElement.
        /// </summary>
        private VATFileCheckElement privilegedTaxOperationFlag_BL002002;
        public VATFileCheckElement PrivilegedTaxOperationFlag_BL002002
        {
            get
            {
                return privilegedTaxOperationFlag_BL002002;
            }
        }

        /// <summary>
        /// The property name spells the word differently from its backing field and from the
        /// NoResidentOperationFlag constant, so a lookup by property name will not match that
        /// constant.
        /// </summary>
        private VATFileCheckElement noResidentOperationFlag_BL002003;
        public VATFileCheckElement NoResidenrOperationFlag_BL002003
        {
            get
            {
                return noResidentOperationFlag_BL002003;
            }
        }

        private VATFileCheckElement noResidentServicesFlag_BL002004;
        public VATFileCheckElement NoResidentServicesFlag_BL002004
        {
            get
            {
                return noResidentServicesFlag_BL002004;
            }
        }

        /// <summary>
        /// Amount properties for rows 003–008 follow one pattern: the getter returns the field
        /// created and added in the constructor.
        /// </summary>
        private VATFileAmountElement amountBL003001;
        public VATFileAmountElement AmountBL003001
        {
            get
            {
                return amountBL003001;
            }
        }

        private VATFileAmountElement amountBL003002;
        public VATFileAmountElement AmountBL003002
        {
            get
            {
                return amountBL003002;
            }
        }

        private VATFileAmountElement amountBL004001;
        public VATFileAmountElement AmountBL004001
        {
            get
            {
                return amountBL004001;
            }
        }

        private VATFileAmountElement amountBL004002;
        public VATFileAmountElement AmountBL004002
        {
            get
            {
                return amountBL004002;
            }
        }

        private VATFileAmountElement amountBL005001;
        public VATFileAmountElement AmountBL005001
        {
            get
            {
                return amountBL005001;
            }
        }

        private VATFileAmountElement amountBL005002;
        public VATFileAmountElement AmountBL005002
        {
            get
            {
                return amountBL005002;
            }
        }

        private VATFileAmountElement amountBL006001;
        public VATFileAmountElement AmountBL006001
        {
            get
            {
                return amountBL006001;
            }
        }

        private VATFileAmountElement amountBL006002;
        public VATFileAmountElement AmountBL006002
        {
            get
            {
                return amountBL006002;
            }
        }

        /// <summary>
        /// Only element of row 007.
        /// </summary>
        private VATFileAmountElement amountBL007001;
        public VATFileAmountElement AmountBL007001
        {
            get
            {
                return amountBL007001;
            }
        }

        private VATFileAmountElement amountBL008001;
        public VATFileAmountElement AmountBL008001
        {
            get
            {
                return amountBL008001;
            }
        }

        /// <summary>
        /// Last element of the class, registered by the final Add call in the constructor.
        /// </summary>
        private VATFileAmountElement amountBL008002;
        public VATFileAmountElement AmountBL008002
        {
            get
            {
                return amountBL008002;
            }
        }
    }
}
