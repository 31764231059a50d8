/*
 * Describes the layout of three repeated blocks, FN001 to FN003, of 17 items each, as typed
 * element objects gathered by the TelematicFileFields base. Each item has a public code constant
 * of the form FN plus a three-digit block plus a three-digit item, a private element field built
 * from that code in its initializer, and a getter-only property returning that field. The
 * constructor sets SplitValue on the alphanumeric and check elements and left alignment on items
 * 006 and 009, then hands all 51 elements to base.Add, block by block and item by item. Seventeen
 * format constants rebuild the field names from a block number.
 */
#region [using] ...


using BelriVel.Framework.Business;

using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    #region public class SPD_FNFields : TelematicFileFields
    
    /// <summary>
    /// Field initializers run before base() and before the constructor body, so all 51 elements
    /// already exist when the body sets them up. The item codes are compile-time constants, so the
    /// initializers can use them even though they are declared further down. Every block has the
    /// same types in the same slots: items 003, 011 and 012 are date elements, 015 and 016 are
    /// amount elements, 017 is a check element, and the other eleven are alphanumeric. Each item
    /// therefore has four pieces that must stay in step: its code constant, its field, its property
    /// and its section in the constructor.
    /// </summary>
    public class SPD_FNFields : TelematicFileFields
    {
        #region const ...
                
        #region const string FamilyName = "familyName_FN{0}001";

        /// <summary>
        /// Composite format whose {0} is the three-digit block. string.Format(FamilyName, "002")
        /// gives "familyName_FN002001", the name of the private field for item 001 of block FN002.
        /// Passing the int 2 would give "familyName_FN2001", which matches no field, so the block
        /// must be zero-padded first, for example with 2.ToString("000").
        /// </summary>
        public const string FamilyName = "familyName_FN{0}001";

        #endregion

        #region const string FirstName = "firstName_FN{0}002";

        /// <summary>
        /// Same scheme for item 002: passing "003" gives "firstName_FN003002", which is the field
        /// firstName_FN003002.
        /// </summary>
        public const string FirstName = "firstName_FN{0}002";

        #endregion

        #region const string BirthDate = "birthDate_FN{0}003";

        /// <summary>
        /// Item 003 is the date-typed slot. Passing "001" gives "birthDate_FN001003"; the trailing
        /// 003 is fixed and only the middle part changes.
        /// </summary>
        public const string BirthDate = "birthDate_FN{0}003";

        #endregion

        #region const string BirthCity = "birthCity_FN{0}004";

        /// <summary>
        /// Item 004: passing "002" gives "birthCity_FN002004". In all seventeen formats the three
        /// digits after the placeholder equal the item number of the matching itemCode constant.
        /// </summary>
        public const string BirthCity = "birthCity_FN{0}004";

        #endregion

        #region const string BirthProvince = "birthProvince_FN{0}005";

        /// <summary>
        /// Item 005: passing "003" gives "birthProvince_FN003005", the fifth element of the last
        /// block.
        /// </summary>
        public const string BirthProvince = "birthProvince_FN{0}005";

        #endregion

        #region const string ForeignStateCode = "foreignStateCode_FN{0}006";

        /// <summary>
        /// Item 006 is one of the two items whose elements are left-aligned in the constructor.
        /// Passing "001" gives "foreignStateCode_FN001006".
        /// </summary>
        public const string ForeignStateCode = "foreignStateCode_FN{0}006";

        #endregion

        #region const string CompanyName = "companyName_FN{0}007";

        /// <summary>
        /// Item 007: passing "002" gives "companyName_FN002007".
        /// </summary>
        public const string CompanyName = "companyName_FN{0}007";

        #endregion

        #region const string LegalCity = "legalCity_FN{0}008";

        /// <summary>
        /// Item 008: passing "003" gives "legalCity_FN003008".
        /// </summary>
        public const string LegalCity = "legalCity_FN{0}008";

        #endregion

        #region const string LegalStateCode = "legalStateCode_FN{0}009";

        /// <summary>
        /// Item 009 is the second left-aligned item in each block. Passing "002" gives
        /// "legalStateCode_FN002009".
        /// </summary>
        public const string LegalStateCode = "legalStateCode_FN{0}009";

        #endregion

        #region const string LegalAddress = "legalAddress_FN{0}010";

        /// <summary>
        /// Item 010: passing "001" gives "legalAddress_FN001010".
        /// </summary>
        public const string LegalAddress = "legalAddress_FN{0}010";

        #endregion

        #region const string DocumentDate = "documentDate_FN{0}011";

        /// <summary>
        /// Item 011 is a date element. Passing "003" gives "documentDate_FN003011".
        /// </summary>
        public const string DocumentDate = "documentDate_FN{0}011";

        #endregion

        #region const string RecordingDate = "recordingDate_FN{0}012";

        /// <summary>
        /// Item 012, also a date element: passing "002" gives "recordingDate_FN002012".
        /// </summary>
        public const string RecordingDate = "recordingDate_FN{0}012";

        #endregion

        #region const string DocumentNumber = "documentNumber_FN{0}013";

        /// <summary>
        /// Item 013 is held as an alphanumeric element, not a numeric one. Passing "001" gives
        /// "documentNumber_FN001013".
        /// </summary>
        public const string DocumentNumber = "documentNumber_FN{0}013";

        #endregion

        #region const string RentType = "rentType_FN{0}014";

        /// <summary>
        /// Item 014: passing "003" gives "rentType_FN003014".
        /// </summary>
        public const string RentType = "rentType_FN{0}014";

        #endregion

        #region const string AmountFN015 = "amountFN{0}015";

        /// <summary>
        /// Unlike the others, this format has no underscore before FN. Passing "001" gives
        /// "amountFN001015", which still matches because the amount fields are spelled the same way
        /// (amountFN001015).
        /// </summary>
        public const string AmountFN015 = "amountFN{0}015";

        #endregion

        #region const string AmountFN016 = "amountFN{0}016";

        /// <summary>
        /// Same spelling without the underscore for the second amount item: passing "002" gives
        /// "amountFN002016".
        /// </summary>
        public const string AmountFN016 = "amountFN{0}016";

        #endregion

        #region const string AmountConfirmation = "amountConfirmation_FN{0}017";

        /// <summary>
        /// Item 017 has the underscore again. Passing "003" gives "amountConfirmation_FN003017",
        /// the check element and the last of the 51 elements.
        /// </summary>
        public const string AmountConfirmation = "amountConfirmation_FN{0}017";

        #endregion
                
        #endregion

        #region private ...
                
        #region private VATFileAlfanumericElement familyName_FN001001 = new VATFileAlfanumericElement(itemCode_FN001001);

        /// <summary>
        /// Block FN001, item 001. It is the first element passed to base.Add, after the constructor
        /// sets its SplitValue to true.
        /// </summary>
        private VATFileAlfanumericElement familyName_FN001001 = new VATFileAlfanumericElement(itemCode_FN001001);

        #endregion

        #region private VATFileAlfanumericElement firstName_FN001002 = new VATFileAlfanumericElement(itemCode_FN001002);

        /// <summary>
        /// Second element added to the base. SplitValue is set to true beforehand, as for every
        /// alphanumeric element here.
        /// </summary>
        private VATFileAlfanumericElement firstName_FN001002 = new VATFileAlfanumericElement(itemCode_FN001002);

        #endregion

        #region private VATFileDateElement birthDate_FN001003 = new VATFileDateElement(itemCode_FN001003);

        /// <summary>
        /// A date element and the third one added. The constructor adds it as it is and sets no
        /// SplitValue, which is also true of every other date and amount element.
        /// </summary>
        private VATFileDateElement birthDate_FN001003 = new VATFileDateElement(itemCode_FN001003);

        #endregion

        #region private VATFileAlfanumericElement birthCity_FN001004 = new VATFileAlfanumericElement(itemCode_FN001004);

        /// <summary>
        /// Fourth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement birthCity_FN001004 = new VATFileAlfanumericElement(itemCode_FN001004);

        #endregion

        #region private VATFileAlfanumericElement birthProvince_FN001005 = new VATFileAlfanumericElement(itemCode_FN001005);

        /// <summary>
        /// Fifth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement birthProvince_FN001005 = new VATFileAlfanumericElement(itemCode_FN001005);

        #endregion

        #region private VATFileAlfanumericElement foreignStateCode_FN001006 = new VATFileAlfanumericElement(itemCode_FN001006);

        /// <summary>
        /// Sixth element added. Besides SplitValue, its Alignment is set to
        /// TelematicFileFieldAlignment.Left; it is one of six elements set up that way, items 006
        /// and 009 of each block.
        /// </summary>
        private VATFileAlfanumericElement foreignStateCode_FN001006 = new VATFileAlfanumericElement(itemCode_FN001006);

        #endregion

        #region private VATFileAlfanumericElement companyName_FN001007 = new VATFileAlfanumericElement(itemCode_FN001007);

        /// <summary>
        /// Seventh element added, with SplitValue set to true and default alignment.
        /// </summary>
        private VATFileAlfanumericElement companyName_FN001007 = new VATFileAlfanumericElement(itemCode_FN001007);

        #endregion

        #region private VATFileAlfanumericElement legalCity_FN001008 = new VATFileAlfanumericElement(itemCode_FN001008);

        /// <summary>
        /// Eighth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement legalCity_FN001008 = new VATFileAlfanumericElement(itemCode_FN001008);

        #endregion

        #region private VATFileAlfanumericElement legalStateCode_FN001009 = new VATFileAlfanumericElement(itemCode_FN001009);

        /// <summary>
        /// Ninth element added. Like item 006 it gets both SplitValue and left alignment.
        /// </summary>
        private VATFileAlfanumericElement legalStateCode_FN001009 = new VATFileAlfanumericElement(itemCode_FN001009);

        #endregion

        #region private VATFileAlfanumericElement legalAddress_FN001010 = new VATFileAlfanumericElement(itemCode_FN001010);

        /// <summary>
        /// Tenth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement legalAddress_FN001010 = new VATFileAlfanumericElement(itemCode_FN001010);

        #endregion

        #region private VATFileDateElement documentDate_FN001011 = new VATFileDateElement(itemCode_FN001011);

        /// <summary>
        /// Date element, added eleventh without further setup.
        /// </summary>
        private VATFileDateElement documentDate_FN001011 = new VATFileDateElement(itemCode_FN001011);

        #endregion

        #region private VATFileDateElement recordingDate_FN001012 = new VATFileDateElement(itemCode_FN001012);

        /// <summary>
        /// Date element, added twelfth without further setup.
        /// </summary>
        private VATFileDateElement recordingDate_FN001012 = new VATFileDateElement(itemCode_FN001012);

        #endregion

        #region private VATFileAlfanumericElement documentNumber_FN001013 = new VATFileAlfanumericElement(itemCode_FN001013);

        /// <summary>
        /// Thirteenth element added. Although its name suggests a number, it is an alphanumeric
        /// element and gets SplitValue like the text fields.
        /// </summary>
        private VATFileAlfanumericElement documentNumber_FN001013 = new VATFileAlfanumericElement(itemCode_FN001013);

        #endregion

        #region private VATFileAlfanumericElement rentType_FN001014 = new VATFileAlfanumericElement(itemCode_FN001014);

        /// <summary>
        /// Fourteenth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement rentType_FN001014 = new VATFileAlfanumericElement(itemCode_FN001014);

        #endregion

        #region private VATFileAmountElement amountFN001015 = new VATFileAmountElement(itemCode_FN001015);

        /// <summary>
        /// Amount element, added fifteenth. Its SplitValue and alignment are left at whatever the
        /// element sets by default.
        /// </summary>
        private VATFileAmountElement amountFN001015 = new VATFileAmountElement(itemCode_FN001015);

        #endregion

        #region private VATFileAmountElement amountFN001016 = new VATFileAmountElement(itemCode_FN001016);

        /// <summary>
        /// Second amount element of the block, added sixteenth without further setup.
        /// </summary>
        private VATFileAmountElement amountFN001016 = new VATFileAmountElement(itemCode_FN001016);

        #endregion

        #region private VATFileCheckElement amountConfirmation_FN001017 = new VATFileCheckElement(itemCode_FN001017);

        /// <summary>
        /// Check element that closes block FN001 as the seventeenth added. It is the only
        /// non-alphanumeric type that gets SplitValue set to true.
        /// </summary>
        private VATFileCheckElement amountConfirmation_FN001017 = new VATFileCheckElement(itemCode_FN001017);

        #endregion

        #region private VATFileAlfanumericElement familyName_FN002001 = new VATFileAlfanumericElement(itemCode_FN002001);

        /// <summary>
        /// Block FN002 starts here. This element is added eighteenth (17 + 1), with SplitValue set
        /// to true.
        /// </summary>
        private VATFileAlfanumericElement familyName_FN002001 = new VATFileAlfanumericElement(itemCode_FN002001);

        #endregion

        #region private VATFileAlfanumericElement firstName_FN002002 = new VATFileAlfanumericElement(itemCode_FN002002);

        /// <summary>
        /// Nineteenth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement firstName_FN002002 = new VATFileAlfanumericElement(itemCode_FN002002);

        #endregion

        #region private VATFileDateElement birthDate_FN002003 = new VATFileDateElement(itemCode_FN002003);

        /// <summary>
        /// Date element, added twentieth without further setup.
        /// </summary>
        private VATFileDateElement birthDate_FN002003 = new VATFileDateElement(itemCode_FN002003);

        #endregion

        #region private VATFileAlfanumericElement birthCity_FN002004 = new VATFileAlfanumericElement(itemCode_FN002004);

        /// <summary>
        /// Twenty-first element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement birthCity_FN002004 = new VATFileAlfanumericElement(itemCode_FN002004);

        #endregion

        #region private VATFileAlfanumericElement birthProvince_FN002005 = new VATFileAlfanumericElement(itemCode_FN002005);

        /// <summary>
        /// Twenty-second element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement birthProvince_FN002005 = new VATFileAlfanumericElement(itemCode_FN002005);

        #endregion

        #region private VATFileAlfanumericElement foreignStateCode_FN002006 = new VATFileAlfanumericElement(itemCode_FN002006);

        /// <summary>
        /// Twenty-third element added (17 + 6), with SplitValue and left alignment.
        /// </summary>
        private VATFileAlfanumericElement foreignStateCode_FN002006 = new VATFileAlfanumericElement(itemCode_FN002006);

        #endregion

        #region private VATFileAlfanumericElement companyName_FN002007 = new VATFileAlfanumericElement(itemCode_FN002007);

        /// <summary>
        /// Twenty-fourth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement companyName_FN002007 = new VATFileAlfanumericElement(itemCode_FN002007);

        #endregion

        #region private VATFileAlfanumericElement legalCity_FN002008 = new VATFileAlfanumericElement(itemCode_FN002008);

        /// <summary>
        /// Twenty-fifth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement legalCity_FN002008 = new VATFileAlfanumericElement(itemCode_FN002008);

        #endregion

        #region private VATFileAlfanumericElement legalStateCode_FN002009 = new VATFileAlfanumericElement(itemCode_FN002009);

        /// <summary>
        /// Twenty-sixth element added (17 + 9), with SplitValue and left alignment.
        /// </summary>
        private VATFileAlfanumericElement legalStateCode_FN002009 = new VATFileAlfanumericElement(itemCode_FN002009);

        #endregion

        #region private VATFileAlfanumericElement legalAddress_FN002010 = new VATFileAlfanumericElement(itemCode_FN002010);

        /// <summary>
        /// Twenty-seventh element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement legalAddress_FN002010 = new VATFileAlfanumericElement(itemCode_FN002010);

        #endregion

        #region private VATFileDateElement documentDate_FN002011 = new VATFileDateElement(itemCode_FN002011);

        /// <summary>
        /// Date element, added twenty-eighth.
        /// </summary>
        private VATFileDateElement documentDate_FN002011 = new VATFileDateElement(itemCode_FN002011);

        #endregion

        #region private VATFileDateElement recordingDate_FN002012 = new VATFileDateElement(itemCode_FN002012);

        /// <summary>
        /// Date element, added twenty-ninth.
        /// </summary>
        private VATFileDateElement recordingDate_FN002012 = new VATFileDateElement(itemCode_FN002012);

        #endregion

        #region private VATFileAlfanumericElement documentNumber_FN002013 = new VATFileAlfanumericElement(itemCode_FN002013);

        /// <summary>
        /// Thirtieth element added, as an alphanumeric element with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement documentNumber_FN002013 = new VATFileAlfanumericElement(itemCode_FN002013);

        #endregion

        #region private VATFileAlfanumericElement rentType_FN002014 = new VATFileAlfanumericElement(itemCode_FN002014);

        /// <summary>
        /// Thirty-first element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement rentType_FN002014 = new VATFileAlfanumericElement(itemCode_FN002014);

        #endregion

        #region private VATFileAmountElement amountFN002015 = new VATFileAmountElement(itemCode_FN002015);

        /// <summary>
        /// Amount element, added thirty-second without further setup.
        /// </summary>
        private VATFileAmountElement amountFN002015 = new VATFileAmountElement(itemCode_FN002015);

        #endregion

        #region private VATFileAmountElement amountFN002016 = new VATFileAmountElement(itemCode_FN002016);

        /// <summary>
        /// Amount element, added thirty-third without further setup.
        /// </summary>
        private VATFileAmountElement amountFN002016 = new VATFileAmountElement(itemCode_FN002016);

        #endregion

        #region private VATFileCheckElement amountConfirmation_FN002017 = new VATFileCheckElement(itemCode_FN002017);

        /// <summary>
        /// Check element, added thirty-fourth, with SplitValue set to true; it ends block FN002.
        /// </summary>
        private VATFileCheckElement amountConfirmation_FN002017 = new VATFileCheckElement(itemCode_FN002017);

        #endregion

        #region private VATFileAlfanumericElement familyName_FN003001 = new VATFileAlfanumericElement(itemCode_FN003001);

        /// <summary>
        /// Block FN003 starts here. This element is added thirty-fifth (34 + 1), with SplitValue
        /// set to true.
        /// </summary>
        private VATFileAlfanumericElement familyName_FN003001 = new VATFileAlfanumericElement(itemCode_FN003001);

        #endregion

        #region private VATFileAlfanumericElement firstName_FN003002 = new VATFileAlfanumericElement(itemCode_FN003002);

        /// <summary>
        /// Thirty-sixth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement firstName_FN003002 = new VATFileAlfanumericElement(itemCode_FN003002);

        #endregion

        #region private VATFileDateElement birthDate_FN003003 = new VATFileDateElement(itemCode_FN003003);

        /// <summary>
        /// Date element, added thirty-seventh.
        /// </summary>
        private VATFileDateElement birthDate_FN003003 = new VATFileDateElement(itemCode_FN003003);

        #endregion

        #region private VATFileAlfanumericElement birthCity_FN003004 = new VATFileAlfanumericElement(itemCode_FN003004);

        /// <summary>
        /// Thirty-eighth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement birthCity_FN003004 = new VATFileAlfanumericElement(itemCode_FN003004);

        #endregion

        #region private VATFileAlfanumericElement birthProvince_FN003005 = new VATFileAlfanumericElement(itemCode_FN003005);

        /// <summary>
        /// Thirty-ninth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement birthProvince_FN003005 = new VATFileAlfanumericElement(itemCode_FN003005);

        #endregion

        #region private VATFileAlfanumericElement foreignStateCode_FN003006 = new VATFileAlfanumericElement(itemCode_FN003006);

        /// <summary>
        /// Fortieth element added (34 + 6), with SplitValue and left alignment.
        /// </summary>
        private VATFileAlfanumericElement foreignStateCode_FN003006 = new VATFileAlfanumericElement(itemCode_FN003006);

        #endregion

        #region private VATFileAlfanumericElement companyName_FN003007 = new VATFileAlfanumericElement(itemCode_FN003007);

        /// <summary>
        /// Forty-first element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement companyName_FN003007 = new VATFileAlfanumericElement(itemCode_FN003007);

        #endregion

        #region private VATFileAlfanumericElement legalCity_FN003008 = new VATFileAlfanumericElement(itemCode_FN003008);

        /// <summary>
        /// Forty-second element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement legalCity_FN003008 = new VATFileAlfanumericElement(itemCode_FN003008);

        #endregion

        #region private VATFileAlfanumericElement legalStateCode_FN003009 = new VATFileAlfanumericElement(itemCode_FN003009);

        /// <summary>
        /// Forty-third element added (34 + 9), with left alignment and SplitValue. In the
        /// constructor these two are assigned in the opposite order to the other blocks.
        /// </summary>
        private VATFileAlfanumericElement legalStateCode_FN003009 = new VATFileAlfanumericElement(itemCode_FN003009);

        #endregion

        #region private VATFileAlfanumericElement legalAddress_FN003010 = new VATFileAlfanumericElement(itemCode_FN003010);

        /// <summary>
        /// Forty-fourth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement legalAddress_FN003010 = new VATFileAlfanumericElement(itemCode_FN003010);

        #endregion

        #region private VATFileDateElement documentDate_FN003011 = new VATFileDateElement(itemCode_FN003011);

        /// <summary>
        /// Date element, added forty-fifth.
        /// </summary>
        private VATFileDateElement documentDate_FN003011 = new VATFileDateElement(itemCode_FN003011);

        #endregion

        #region private VATFileDateElement recordingDate_FN003012 = new VATFileDateElement(itemCode_FN003012);

        /// <summary>
        /// Date element, added forty-sixth.
        /// </summary>
        private VATFileDateElement recordingDate_FN003012 = new VATFileDateElement(itemCode_FN003012);

        #endregion

        #region private VATFileAlfanumericElement documentNumber_FN003013 = new VATFileAlfanumericElement(itemCode_FN003013);

        /// <summary>
        /// Forty-seventh element added, as an alphanumeric element with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement documentNumber_FN003013 = new VATFileAlfanumericElement(itemCode_FN003013);

        #endregion

        #region private VATFileAlfanumericElement rentType_FN003014 = new VATFileAlfanumericElement(itemCode_FN003014);

        /// <summary>
        /// Forty-eighth element added, with SplitValue set to true.
        /// </summary>
        private VATFileAlfanumericElement rentType_FN003014 = new VATFileAlfanumericElement(itemCode_FN003014);

        #endregion

        #region private VATFileAmountElement amountFN003015 = new VATFileAmountElement(itemCode_FN003015);

        /// <summary>
        /// Amount element, added forty-ninth.
        /// </summary>
        private VATFileAmountElement amountFN003015 = new VATFileAmountElement(itemCode_FN003015);

        #endregion

        #region private VATFileAmountElement amountFN003016 = new VATFileAmountElement(itemCode_FN003016);

        /// <summary>
        /// Amount element, added fiftieth.
        /// </summary>
        private VATFileAmountElement amountFN003016 = new VATFileAmountElement(itemCode_FN003016);

        #endregion

        #region private VATFileCheckElement amountConfirmation_FN003017 = new VATFileCheckElement(itemCode_FN003017);

        /// <summary>
        /// Check element, added last as the fifty-first, with SplitValue set to true.
        /// </summary>
        private VATFileCheckElement amountConfirmation_FN003017 = new VATFileCheckElement(itemCode_FN003017);

        #endregion
                
        #endregion

        #region public ...

        #region const string itemCode_FN001001 = "FN001001";

        /// <summary>
        /// Block 001, item 001. In this class it is used only by the initializer of
        /// familyName_FN001001.
        /// </summary>
        public const string itemCode_FN001001 = "FN001001";

        #endregion

        #region const string itemCode_FN001002 = "FN001002";

        /// <summary>
        /// Block 001, item 002, passed to the element firstName_FN001002.
        /// </summary>
        public const string itemCode_FN001002 = "FN001002";

        #endregion

        #region const string itemCode_FN001003 = "FN001003";

        /// <summary>
        /// Block 001, item 003, the code of the first date element.
        /// </summary>
        public const string itemCode_FN001003 = "FN001003";

        #endregion

        #region const string itemCode_FN001004 = "FN001004";

        /// <summary>
        /// Block 001, item 004, passed to birthCity_FN001004.
        /// </summary>
        public const string itemCode_FN001004 = "FN001004";

        #endregion

        #region const string itemCode_FN001005 = "FN001005";

        /// <summary>
        /// Block 001, item 005, passed to birthProvince_FN001005.
        /// </summary>
        public const string itemCode_FN001005 = "FN001005";

        #endregion

        #region const string itemCode_FN001006 = "FN001006";

        /// <summary>
        /// Block 001, item 006, the code of the first left-aligned element.
        /// </summary>
        public const string itemCode_FN001006 = "FN001006";

        #endregion

        #region const string itemCode_FN001007 = "FN001007";

        /// <summary>
        /// Block 001, item 007, passed to companyName_FN001007.
        /// </summary>
        public const string itemCode_FN001007 = "FN001007";

        #endregion

        #region const string itemCode_FN001008 = "FN001008";

        /// <summary>
        /// Block 001, item 008, passed to legalCity_FN001008.
        /// </summary>
        public const string itemCode_FN001008 = "FN001008";

        #endregion

        #region const string itemCode_FN001009 = "FN001009";

        /// <summary>
        /// Block 001, item 009, the code of the second left-aligned element in the block.
        /// </summary>
        public const string itemCode_FN001009 = "FN001009";

        #endregion

        #region const string itemCode_FN001010 = "FN001010";

        /// <summary>
        /// Block 001, item 010, passed to legalAddress_FN001010.
        /// </summary>
        public const string itemCode_FN001010 = "FN001010";

        #endregion

        #region const string itemCode_FN001011 = "FN001011";

        /// <summary>
        /// Block 001, item 011, the code of a date element.
        /// </summary>
        public const string itemCode_FN001011 = "FN001011";

        #endregion

        #region const string itemCode_FN001012 = "FN001012";

        /// <summary>
        /// Block 001, item 012, the code of a date element.
        /// </summary>
        public const string itemCode_FN001012 = "FN001012";

        #endregion

        #region const string itemCode_FN001013 = "FN001013";

        /// <summary>
        /// Block 001, item 013, passed to documentNumber_FN001013.
        /// </summary>
        public const string itemCode_FN001013 = "FN001013";

        #endregion

        #region const string itemCode_FN001014 = "FN001014";

        /// <summary>
        /// Block 001, item 014, passed to rentType_FN001014.
        /// </summary>
        public const string itemCode_FN001014 = "FN001014";

        #endregion

        #region const string itemCode_FN001015 = "FN001015";

        /// <summary>
        /// Block 001, item 015, the code of the first amount element.
        /// </summary>
        public const string itemCode_FN001015 = "FN001015";

        #endregion

        #region const string itemCode_FN001016 = "FN001016";

        /// <summary>
        /// Block 001, item 016, the code of the second amount element.
        /// </summary>
        public const string itemCode_FN001016 = "FN001016";

        #endregion

        #region const string itemCode_FN001017 = "FN001017";

        /// <summary>
        /// Block 001, item 017, the code of the check element.
        /// </summary>
        public const string itemCode_FN001017 = "FN001017";

        #endregion

        #region const string itemCode_FN002001 = "FN002001";

        /// <summary>
        /// Block 002, item 001. Every code is eight characters: FN, then three block digits, then
        /// three item digits.
        /// </summary>
        public const string itemCode_FN002001 = "FN002001";

        #endregion

        #region const string itemCode_FN002002 = "FN002002";

        /// <summary>
        /// Block 002, item 002, passed to firstName_FN002002.
        /// </summary>
        public const string itemCode_FN002002 = "FN002002";

        #endregion

        #region const string itemCode_FN002003 = "FN002003";

        /// <summary>
        /// Block 002, item 003, the code of a date element.
        /// </summary>
        public const string itemCode_FN002003 = "FN002003";

        #endregion

        #region const string itemCode_FN002004 = "FN002004";

        /// <summary>
        /// Block 002, item 004, passed to birthCity_FN002004.
        /// </summary>
        public const string itemCode_FN002004 = "FN002004";

        #endregion

        #region const string itemCode_FN002005 = "FN002005";

        /// <summary>
        /// Block 002, item 005, passed to birthProvince_FN002005.
        /// </summary>
        public const string itemCode_FN002005 = "FN002005";

        #endregion

        #region const string itemCode_FN002006 = "FN002006";

        /// <summary>
        /// Block 002, item 006, the code of a left-aligned element.
        /// </summary>
        public const string itemCode_FN002006 = "FN002006";

        #endregion

        #region const string itemCode_FN002007 = "FN002007";

        /// <summary>
        /// Block 002, item 007, passed to companyName_FN002007.
        /// </summary>
        public const string itemCode_FN002007 = "FN002007";

        #endregion

        #region const string itemCode_FN002008 = "FN002008";

        /// <summary>
        /// Block 002, item 008, passed to legalCity_FN002008.
        /// </summary>
        public const string itemCode_FN002008 = "FN002008";

        #endregion

        #region const string itemCode_FN002009 = "FN002009";

        /// <summary>
        /// Block 002, item 009, the code of a left-aligned element.
        /// </summary>
        public const string itemCode_FN002009 = "FN002009";

        #endregion

        #region const string itemCode_FN002010 = "FN002010";

        /// <summary>
        /// Block 002, item 010, passed to legalAddress_FN002010.
        /// </summary>
        public const string itemCode_FN002010 = "FN002010";

        #endregion

        #region const string itemCode_FN002011 = "FN002011";

        /// <summary>
        /// Block 002, item 011, the code of a date element.
        /// </summary>
        public const string itemCode_FN002011 = "FN002011";

        #endregion

        #region const string itemCode_FN002012 = "FN002012";

        /// <summary>
        /// Block 002, item 012, the code of a date element.
        /// </summary>
        public const string itemCode_FN002012 = "FN002012";

        #endregion

        #region const string itemCode_FN002013 = "FN002013";

        /// <summary>
        /// Block 002, item 013, passed to documentNumber_FN002013.
        /// </summary>
        public const string itemCode_FN002013 = "FN002013";

        #endregion

        #region const string itemCode_FN002014 = "FN002014";

        /// <summary>
        /// Block 002, item 014, passed to rentType_FN002014.
        /// </summary>
        public const string itemCode_FN002014 = "FN002014";

        #endregion

        #region const string itemCode_FN002015 = "FN002015";

        /// <summary>
        /// Block 002, item 015, the code of an amount element.
        /// </summary>
        public const string itemCode_FN002015 = "FN002015";

        #endregion

        #region const string itemCode_FN002016 = "FN002016";

        /// <summary>
        /// Block 002, item 016, the code of an amount element.
        /// </summary>
        public const string itemCode_FN002016 = "FN002016";

        #endregion

        #region const string itemCode_FN002017 = "FN002017";

        /// <summary>
        /// Block 002, item 017, the code of the check element.
        /// </summary>
        public const string itemCode_FN002017 = "FN002017";

        #endregion

        #region const string itemCode_FN003001 = "FN003001";

        /// <summary>
        /// Block 003, item 001, passed to familyName_FN003001.
        /// </summary>
        public const string itemCode_FN003001 = "FN003001";

        #endregion

        #region const string itemCode_FN003002 = "FN003002";

        /// <summary>
        /// Block 003, item 002, passed to firstName_FN003002.
        /// </summary>
        public const string itemCode_FN003002 = "FN003002";

        #endregion

        #region const string itemCode_FN003003 = "FN003003";

        /// <summary>
        /// Block 003, item 003, the code of a date element.
        /// </summary>
        public const string itemCode_FN003003 = "FN003003";

        #endregion

        #region const string itemCode_FN003004 = "FN003004";

        /// <summary>
        /// Block 003, item 004, passed to birthCity_FN003004.
        /// </summary>
        public const string itemCode_FN003004 = "FN003004";

        #endregion

        #region const string itemCode_FN003005 = "FN003005";

        /// <summary>
        /// Block 003, item 005, passed to birthProvince_FN003005.
        /// </summary>
        public const string itemCode_FN003005 = "FN003005";

        #endregion

        #region const string itemCode_FN003006 = "FN003006";

        /// <summary>
        /// Block 003, item 006, the code of a left-aligned element.
        /// </summary>
        public const string itemCode_FN003006 = "FN003006";

        #endregion

        #region const string itemCode_FN003007 = "FN003007";

        /// <summary>
        /// Block 003, item 007, passed to companyName_FN003007.
        /// </summary>
        public const string itemCode_FN003007 = "FN003007";

        #endregion

        #region const string itemCode_FN003008 = "FN003008";

        /// <summary>
        /// Block 003, item 008, passed to legalCity_FN003008.
        /// </summary>
        public const string itemCode_FN003008 = "FN003008";

        #endregion

        #region const string itemCode_FN003009 = "FN003009";

        /// <summary>
        /// Block 003, item 009, the code of a left-aligned element.
        /// </summary>
        public const string itemCode_FN003009 = "FN003009";

        #endregion

        #region const string itemCode_FN003010 = "FN003010";

        /// <summary>
        /// Block 003, item 010, passed to legalAddress_FN003010.
        /// </summary>
        public const string itemCode_FN003010 = "FN003010";

        #endregion

        #region const string itemCode_FN003011 = "FN003011";

        /// <summary>
        /// Block 003, item 011, the code of a date element.
        /// </summary>
        public const string itemCode_FN003011 = "FN003011";

        #endregion

        #region const string itemCode_FN003012 = "FN003012";

        /// <summary>
        /// Block 003, item 012, the code of a date element.
        /// </summary>
        public const string itemCode_FN003012 = "FN003012";

        #endregion

        #region const string itemCode_FN003013 = "FN003013";

        /// <summary>
        /// Block 003, item 013, passed to documentNumber_FN003013.
        /// </summary>
        public const string itemCode_FN003013 = "FN003013";

        #endregion

        #region const string itemCode_FN003014 = "FN003014";

        /// <summary>
        /// Block 003, item 014, passed to rentType_FN003014.
        /// </summary>
        public const string itemCode_FN003014 = "FN003014";

        #endregion

        #region const string itemCode_FN003015 = "FN003015";

        /// <summary>
        /// Block 003, item 015, the code of an amount element.
        /// </summary>
        public const string itemCode_FN003015 = "FN003015";

        #endregion

        #region const string itemCode_FN003016 = "FN003016";

        /// <summary>
        /// Block 003, item 016, the code of an amount element.
        /// </summary>
        public const string itemCode_FN003016 = "FN003016";

        #endregion

        #region const string itemCode_FN003017 = "FN003017";

        /// <summary>
        /// Block 003, item 017, the code of the last check element; it is the highest code in the
        /// class.
        /// </summary>
        public const string itemCode_FN003017 = "FN003017";

        #endregion
                
        #region public VATFileAlfanumericElement FamilyName_FN001001 {get; }
        
        /// <summary>
        /// Returns the field familyName_FN001001, which is the same field the constructor passes to
        /// base.Add. There is no setter, and nothing in this class reassigns the field after its
        /// initializer.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_FN001001
        {
	        get 
	        { 
		        // Return
		        return familyName_FN001001;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement FirstName_FN001002 {get; }
        
        /// <summary>
        /// Returns firstName_FN001002; by the time a caller can read it, SplitValue has already
        /// been set to true.
        /// </summary>
        public VATFileAlfanumericElement FirstName_FN001002
        {
	        get 
	        { 
		        // Return
		        return firstName_FN001002;
	        }
        }

        #endregion

        #region public VATFileDateElement BirthDate_FN001003 {get; }
        
        /// <summary>
        /// Returns the date element birthDate_FN001003, which the constructor left unchanged.
        /// </summary>
        public VATFileDateElement BirthDate_FN001003
        {
	        get 
	        { 
		        // Return
		        return birthDate_FN001003;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement BirthCity_FN001004 {get; }
        
        /// <summary>
        /// Returns birthCity_FN001004, with SplitValue already set to true.
        /// </summary>
        public VATFileAlfanumericElement BirthCity_FN001004
        {
	        get 
	        { 
		        // Return
		        return birthCity_FN001004;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement BirthProvince_FN001005 {get; }
        
        /// <summary>
        /// Returns birthProvince_FN001005, with SplitValue already set to true.
        /// </summary>
        public VATFileAlfanumericElement BirthProvince_FN001005
        {
	        get 
	        { 
		        // Return
		        return birthProvince_FN001005;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement ForeignStateCode_FN001006 {get; }
        
        /// <summary>
        /// Returns foreignStateCode_FN001006, whose Alignment the constructor has set to Left.
        /// </summary>
        public VATFileAlfanumericElement ForeignStateCode_FN001006
        {
	        get 
	        { 
		        // Return
		        return foreignStateCode_FN001006;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement CompanyName_FN001007 {get; }
        
        /// <summary>
        /// Returns companyName_FN001007, with SplitValue already set to true.
        /// </summary>
        public VATFileAlfanumericElement CompanyName_FN001007
        {
	        get 
	        { 
		        // Return
		        return companyName_FN001007;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement LegalCity_FN001008 {get; }
        
        /// <summary>
        /// Returns legalCity_FN001008, with SplitValue already set to true.
        /// </summary>
        public VATFileAlfanumericElement LegalCity_FN001008
        {
	        get 
	        { 
		        // Return
		        return legalCity_FN001008;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement LegalStateCode_FN001009 {get; }
        
        /// <summary>
        /// Returns legalStateCode_FN001009, which is left-aligned and has SplitValue set to true.
        /// </summary>
        public VATFileAlfanumericElement LegalStateCode_FN001009
        {
	        get 
	        { 
		        // Return
		        return legalStateCode_FN001009;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement LegalAddress_FN001010 {get; }
        
        /// <summary>
        /// Returns legalAddress_FN001010, with SplitValue already set to true.
        /// </summary>
        public VATFileAlfanumericElement LegalAddress_FN001010
        {
	        get 
	        { 
		        // Return
		        return legalAddress_FN001010;
	        }
        }

        #endregion

        #region public VATFileDateElement DocumentDate_FN001011 {get; }
        
        /// <summary>
        /// Returns the date element documentDate_FN001011.
        /// </summary>
        public VATFileDateElement DocumentDate_FN001011
        {
	        get 
	        { 
		        // Return
		        return documentDate_FN001011;
	        }
        }

        #endregion

        #region public VATFileDateElement RecordingDate_FN001012 {get; }
        
        /// <summary>
        /// Returns the date element recordingDate_FN001012.
        /// </summary>
        public VATFileDateElement RecordingDate_FN001012
        {
	        get 
	        { 
		        // Return
		        return recordingDate_FN001012;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement DocumentNumber_FN001013 {get; }
        
        /// <summary>
        /// Returns documentNumber_FN001013, typed as an alphanumeric element.
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FN001013
        {
	        get 
	        { 
		        // Return
		        return documentNumber_FN001013;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement RentType_FN001014 {get; }
        
        /// <summary>
        /// Returns rentType_FN001014, with SplitValue already set to true.
        /// </summary>
        public VATFileAlfanumericElement RentType_FN001014
        {
	        get 
	        { 
		        // Return
		        return rentType_FN001014;
	        }
        }

        #endregion

        #region public VATFileAmountElement AmountFN001015 {get; }
        
        /// <summary>
        /// Returns the amount element amountFN001015. The property name has no underscore, in line
        /// with the field and the AmountFN015 format.
        /// </summary>
        public VATFileAmountElement AmountFN001015
        {
	        get 
	        { 
		        // Return
		        return amountFN001015;
	        }
        }

        #endregion

        #region public VATFileAmountElement AmountFN001016 {get; }
        
        /// <summary>
        /// Returns the amount element amountFN001016.
        /// </summary>
        public VATFileAmountElement AmountFN001016
        {
	        get 
	        { 
		        // Return
		        return amountFN001016;
	        }
        }

        #endregion

        #region public VATFileCheckElement AmountConfirmation_FN001017 {get; }
        
        /// <summary>
        /// Returns the check element amountConfirmation_FN001017, typed as VATFileCheckElement.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FN001017
        {
	        get 
	        { 
		        // Return
		        return amountConfirmation_FN001017;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement FamilyName_FN002001 {get; }
        
        /// <summary>
        /// Returns familyName_FN002001, the first element of block FN002.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_FN002001
        {
	        get 
	        { 
		        // Return
		        return familyName_FN002001;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement FirstName_FN002002 {get; }
        
        /// <summary>
        /// Returns firstName_FN002002.
        /// </summary>
        public VATFileAlfanumericElement FirstName_FN002002
        {
	        get 
	        { 
		        // Return
		        return firstName_FN002002;
	        }
        }

        #endregion

        #region public VATFileDateElement BirthDate_FN002003 {get; }
        
        /// <summary>
        /// Returns the date element birthDate_FN002003.
        /// </summary>
        public VATFileDateElement BirthDate_FN002003
        {
	        get 
	        { 
		        // Return
		        return birthDate_FN002003;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement BirthCity_FN002004 {get; }
        
        /// <summary>
        /// Returns birthCity_FN002004.
        /// </summary>
        public VATFileAlfanumericElement BirthCity_FN002004
        {
	        get 
	        { 
		        // Return
		        return birthCity_FN002004;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement BirthProvince_FN002005 {get; }
        
        /// <summary>
        /// Returns birthProvince_FN002005.
        /// </summary>
        public VATFileAlfanumericElement BirthProvince_FN002005
        {
	        get 
	        { 
		        // Return
		        return birthProvince_FN002005;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement ForeignStateCode_FN002006 {get; }
        
        /// <summary>
        /// Returns the left-aligned foreignStateCode_FN002006.
        /// </summary>
        public VATFileAlfanumericElement ForeignStateCode_FN002006
        {
	        get 
	        { 
		        // Return
		        return foreignStateCode_FN002006;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement CompanyName_FN002007 {get; }
        
        /// <summary>
        /// Returns companyName_FN002007.
        /// </summary>
        public VATFileAlfanumericElement CompanyName_FN002007
        {
	        get 
	        { 
		        // Return
		        return companyName_FN002007;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement LegalCity_FN002008 {get; }
        
        /// <summary>
        /// Returns legalCity_FN002008.
        /// </summary>
        public VATFileAlfanumericElement LegalCity_FN002008
        {
	        get 
	        { 
		        // Return
		        return legalCity_FN002008;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement LegalStateCode_FN002009 {get; }

        /// <summary>
        /// Returns the left-aligned legalStateCode_FN002009.
        /// </summary>
        public VATFileAlfanumericElement LegalStateCode_FN002009
        {
	        get 
	        { 
		        // Return
		        return legalStateCode_FN002009;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement LegalAddress_FN002010 {get; }
        
        /// <summary>
        /// Returns legalAddress_FN002010.
        /// </summary>
        public VATFileAlfanumericElement LegalAddress_FN002010
        {
	        get 
	        { 
		        // Return
		        return legalAddress_FN002010;
	        }
        }

        #endregion

        #region public VATFileDateElement DocumentDate_FN002011 {get; }
        
        /// <summary>
        /// Returns the date element documentDate_FN002011.
        /// </summary>
        public VATFileDateElement DocumentDate_FN002011
        {
	        get 
	        { 
		        // Return
		        return documentDate_FN002011;
	        }
        }

        #endregion

        #region public VATFileDateElement RecordingDate_FN002012 {get; }
        
        /// <summary>
        /// Returns the date element recordingDate_FN002012.
        /// </summary>
        public VATFileDateElement RecordingDate_FN002012
        {
	        get 
	        { 
		        // Return
		        return recordingDate_FN002012;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement DocumentNumber_FN002013 {get; }
        
        /// <summary>
        /// Returns documentNumber_FN002013.
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FN002013
        {
	        get 
	        { 
		        // Return
		        return documentNumber_FN002013;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement RentType_FN002014 {get; }
        
        /// <summary>
        /// Returns rentType_FN002014.
        /// </summary>
        public VATFileAlfanumericElement RentType_FN002014
        {
	        get 
	        { 
		        // Return
		        return rentType_FN002014;
	        }
        }

        #endregion

        #region public VATFileAmountElement AmountFN002015 {get; }
        
        /// <summary>
        /// Returns the amount element amountFN002015.
        /// </summary>
        public VATFileAmountElement AmountFN002015
        {
	        get 
	        { 
		        // Return
		        return amountFN002015;
	        }
        }

        #endregion

        #region public VATFileAmountElement AmountFN002016 {get; }
        
        /// <summary>
        /// Returns the amount element amountFN002016.
        /// </summary>
        public VATFileAmountElement AmountFN002016
        {
	        get 
	        { 
		        // Return
		        return amountFN002016;
	        }
        }

        #endregion

        #region public VATFileCheckElement AmountConfirmation_FN002017 {get; }
        
        /// <summary>
        /// Returns the check element amountConfirmation_FN002017.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FN002017
        {
	        get 
	        { 
		        // Return
		        return amountConfirmation_FN002017;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement FamilyName_FN003001 {get; }
        
        /// <summary>
        /// Returns familyName_FN003001, the first element of the last block.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_FN003001
        {
	        get 
	        { 
		        // Return
		        return familyName_FN003001;
	        }
        }

        #endregion

        #region public VATFileAlfanumericElement FirstName_FN003002 {get; }
        
        /// <summary>
        /// Returns firstName_FN003002.
        /// </summary>
        public VATFileAlfanumericElement FirstName_FN003002
        {
	        get 
	        { 
		        // Return
		        return firstName_FN003002;
	        }
        }
        
        #endregion

        #region public VATFileDateElement BirthDate_FN003003 {get; }
        
        /// <summary>
        /// Returns the date element birthDate_FN003003.
        /// </summary>
        public VATFileDateElement BirthDate_FN003003
        {
            get
            {
                // Return
                return birthDate_FN003003;
            }
        }
        
        #endregion

        #region public VATFileAlfanumericElement BirthCity_FN003004 {get; }
        
        /// <summary>
        /// Returns birthCity_FN003004.
        /// </summary>
        public VATFileAlfanumericElement BirthCity_FN003004
        {
            get
            {
                // Return
                return birthCity_FN003004;
            }
        }
        
        #endregion

        #region public VATFileAlfanumericElement BirthProvince_FN003005 {get; }
       
        /// <summary>
        /// Returns birthProvince_FN003005.
        /// </summary>
        public VATFileAlfanumericElement BirthProvince_FN003005
        {
            get
            {
                // Return
                return birthProvince_FN003005;
            }
        }
       
        #endregion

        #region public VATFileAlfanumericElement ForeignStateCode_FN003006 {get; }
                
        /// <summary>
        /// Returns the left-aligned foreignStateCode_FN003006.
        /// </summary>
        public VATFileAlfanumericElement ForeignStateCode_FN003006
        {
            get
            {
                // Return
                return foreignStateCode_FN003006;
            }
        }
       
        #endregion

        #region public VATFileAlfanumericElement CompanyName_FN003007 {get; }
        
        /// <summary>
        /// Returns companyName_FN003007.
        /// </summary>
        public VATFileAlfanumericElement CompanyName_FN003007
        {
            get
            {
                // Return
                return companyName_FN003007;
            }
        }
        
        #endregion

        #region public VATFileAlfanumericElement LegalCity_FN003008 {get; }
       
        /// <summary>
        /// Returns legalCity_FN003008.
        /// </summary>
        public VATFileAlfanumericElement LegalCity_FN003008
        {
            get
            {
                // Return
                return legalCity_FN003008;
            }
        }
        
        #endregion

        #region public VATFileAlfanumericElement LegalStateCode_FN003009 {get; }
        
        /// <summary>
        /// Returns legalStateCode_FN003009. The constructor sets its Alignment before its
        /// SplitValue.
        /// </summary>
        public VATFileAlfanumericElement LegalStateCode_FN003009
        {
            get
            {
                // Return
                return legalStateCode_FN003009;
            }
        }
       
        #endregion

        #region public VATFileAlfanumericElement LegalAddress_FN003010 {get; }
        
        /// <summary>
        /// Returns legalAddress_FN003010.
        /// </summary>
        public VATFileAlfanumericElement LegalAddress_FN003010
        {
            get
            {
                // Return
                return legalAddress_FN003010;
            }
        }
        
        #endregion

        #region public VATFileDateElement DocumentDate_FN003011 {get; }
        
        /// <summary>
        /// Returns the date element documentDate_FN003011.
        /// </summary>
        public VATFileDateElement DocumentDate_FN003011
        {
            get
            {
                // Return
                return documentDate_FN003011;
            }
        }
        
        #endregion
                
        #region public VATFileDateElement RecordingDate_FN003012 {get; }
        
        /// <summary>
        /// Returns the date element recordingDate_FN003012.
        /// </summary>
        public VATFileDateElement RecordingDate_FN003012
        {
            get
            {
                // Return
                return recordingDate_FN003012;
            }
        }
        
        #endregion

        #region public VATFileAlfanumericElement DocumentNumber_FN003013 {get; }
        
        /// <summary>
        /// Returns documentNumber_FN003013.
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FN003013
        {
            get
            {
                // Return
                return documentNumber_FN003013;
            }
        }
        
        #endregion

        #region public VATFileAlfanumericElement RentType_FN003014 {get; }
        
        /// <summary>
        /// Returns rentType_FN003014.
        /// </summary>
        public VATFileAlfanumericElement RentType_FN003014
        {
            get
            {
                // Return
                return rentType_FN003014;
            }
        }
        
        #endregion

        #region public VATFileAmountElement AmountFN003015 {get; }
        
        /// <summary>
        /// Returns the amount element amountFN003015.
        /// </summary>
        public VATFileAmountElement AmountFN003015
        {
            get
            {
                // Return
                return amountFN003015;
            }
        }
        
        #endregion
        
        #region public VATFileAmountElement AmountFN003016 {get; }
        
        /// <summary>
        /// Returns the amount element amountFN003016.
        /// </summary>
        public VATFileAmountElement AmountFN003016
        {
            get
            {
                // Return
                return amountFN003016;
            }
        }
        
        #endregion

        #region public VATFileCheckElement AmountConfirmation_FN003017 {get; }
       
        /// <summary>
        /// Returns amountConfirmation_FN003017, the last of the 51 elements the constructor adds.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FN003017
        {
            get
            {
                // Return
                return amountConfirmation_FN003017;
            }
        }
        
        #endregion
                
        #endregion

        #region #ctor

        #region public SPD_FNFields()
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SPD_FNFields() : base()
        {
            #region FN001

            #region FN001001

            // Set FamilyName as value
            this.familyName_FN001001.SplitValue = true;

            // Add field 
            base.Add(this.familyName_FN001001);

            #endregion

            #region FN001002

            // Set FirstName as value
            this.firstName_FN001002.SplitValue = true;

            // Add field 
            base.Add(this.firstName_FN001002);

            #endregion

            #region FN001003

            // Add field 
            base.Add(this.birthDate_FN001003);

            #endregion

            #region FN001004

            // Set BirthCity as value
            this.birthCity_FN001004.SplitValue = true;

            // Add field 
            base.Add(this.birthCity_FN001004);

            #endregion

            #region FN001005

            // Set BirthProvince as value
            this.birthProvince_FN001005.SplitValue = true;

            // Add field 
            base.Add(this.birthProvince_FN001005);

            #endregion

            #region FN001006

            // Set ForeignStateCode as value
            this.foreignStateCode_FN001006.SplitValue = true;

            // Set alignment
            this.foreignStateCode_FN001006.Alignment = TelematicFileFieldAlignment.Left;

            // Add field 
            base.Add(this.foreignStateCode_FN001006);

            #endregion

            #region FN001007

            // Set CompanyName as value
            this.companyName_FN001007.SplitValue = true;

            // Add field 
            base.Add(this.companyName_FN001007);

            #endregion

            #region FN001008

            // Set LegalCity as value
            this.legalCity_FN001008.SplitValue = true;

            // Add field 
            base.Add(this.legalCity_FN001008);

            #endregion

            #region FN001009

            // Set LegalStateCode as value
            this.legalStateCode_FN001009.SplitValue = true;

            // Set alignment
            this.legalStateCode_FN001009.Alignment = TelematicFileFieldAlignment.Left;

            // Add field 
            base.Add(this.legalStateCode_FN001009);

            #endregion

            #region FN001010

            // Set LegalAddress as value
            this.legalAddress_FN001010.SplitValue = true;

            // Add field 
            base.Add(this.legalAddress_FN001010);

            #endregion

            #region FN001011

            // Add field 
            base.Add(this.documentDate_FN001011);

            #endregion

            #region FN001012

            // Add field 
            base.Add(this.recordingDate_FN001012);

            #endregion

            #region FN001013

            // Set DocumentNumber as value
            this.documentNumber_FN001013.SplitValue = true;

            // Add field 
            base.Add(this.documentNumber_FN001013);

            #endregion

            #region FN001014

            // Set RentType as value
            this.rentType_FN001014.SplitValue = true;

            // Add field 
            base.Add(this.rentType_FN001014);

            #endregion

            #region FN001015

            // Add field 
            base.Add(this.amountFN001015);

            #endregion

            #region FN001016

            // Add field 
            base.Add(this.amountFN001016);

            #endregion

            #region FN001017

            // Set AmountConfirmation as value
            this.amountConfirmation_FN001017.SplitValue = true;

            // Add field 
            base.Add(this.amountConfirmation_FN001017);

            #endregion

            #endregion

            #region FN002

            #region FN002001

            // Set FamilyName as value
            this.familyName_FN002001.SplitValue = true;

            // Add field 
            base.Add(this.familyName_FN002001);

            #endregion

            #region FN002002

            // Set FirstName as value
            this.firstName_FN002002.SplitValue = true;

            // Add field 
            base.Add(this.firstName_FN002002);

            #endregion

            #region FN002003

            // Add field 
            base.Add(this.birthDate_FN002003);

            #endregion

            #region FN002004

            // Set BirthCity as value
            this.birthCity_FN002004.SplitValue = true;

            // Add field 
            base.Add(this.birthCity_FN002004);

            #endregion

            #region FN002005

            // Set BirthProvince as value
            this.birthProvince_FN002005.SplitValue = true;

            // Add field 
            base.Add(this.birthProvince_FN002005);

            #endregion

            #region FN002006

            // Set ForeignStateCode as value
            this.foreignStateCode_FN002006.SplitValue = true;

            // Set alignment
            this.foreignStateCode_FN002006.Alignment = TelematicFileFieldAlignment.Left;

            // Add field 
            base.Add(this.foreignStateCode_FN002006);

            #endregion

            #region FN002007

            // Set CompanyName as value
            this.companyName_FN002007.SplitValue = true;

            // Add field 
            base.Add(this.companyName_FN002007);

            #endregion

            #region FN002008

            // Set LegalCity as value
            this.legalCity_FN002008.SplitValue = true;

            // Add field 
            base.Add(this.legalCity_FN002008);

            #endregion

            #region FN002009

            // Set LegalStateCode as value
            this.legalStateCode_FN002009.SplitValue = true;

            // Set alignment
            this.legalStateCode_FN002009.Alignment = TelematicFileFieldAlignment.Left;

            // Add field 
            base.Add(this.legalStateCode_FN002009);

            #endregion

            #region FN002010

            // Set LegalAddress as value
            this.legalAddress_FN002010.SplitValue = true;

            // Add field 
            base.Add(this.legalAddress_FN002010);

            #endregion

            #region FN002011

            // Add field 
            base.Add(this.documentDate_FN002011);

            #endregion

            #region FN002012

            // Add field 
            base.Add(this.recordingDate_FN002012);

            #endregion

            #region FN002013

            // Set DocumentNumber as value
            this.documentNumber_FN002013.SplitValue = true;

            // Add field 
            base.Add(this.documentNumber_FN002013);

            #endregion

            #region FN002014

            // Set RentType as value
            this.rentType_FN002014.SplitValue = true;

            // Add field 
            base.Add(this.rentType_FN002014);

            #endregion

            #region FN002015

            // Add field 
            base.Add(this.amountFN002015);

            #endregion

            #region FN002016

            // Add field 
            base.Add(this.amountFN002016);

            #endregion

            #region FN002017
            
            // Set AmountConfirmation as value
            this.amountConfirmation_FN002017.SplitValue = true;

            // Add field 
            base.Add(this.amountConfirmation_FN002017);

            #endregion

            #endregion

            #region FN003

            #region FN003001

            // Set FamilyName as value
            this.familyName_FN003001.SplitValue = true;

            // Add field 
            base.Add(this.familyName_FN003001);

            #endregion

            #region FN003002

            // Set FirstName as value
            this.firstName_FN003002.SplitValue = true;

            // Add field 
            base.Add(this.firstName_FN003002);

            #endregion

            #region FN003003

            // Add field 
            base.Add(this.birthDate_FN003003);

            #endregion

            #region FN003004

            // Set BirthCity as value
            this.birthCity_FN003004.SplitValue = true;

            // Add field 
            base.Add(this.birthCity_FN003004);

            #endregion

            #region FN003005

            // Set BirthProvince as value
            this.birthProvince_FN003005.SplitValue = true;

            // Add field 
            base.Add(this.birthProvince_FN003005);

            #endregion

            #region FN003006

            // Set ForeignStateCode as value
            this.foreignStateCode_FN003006.SplitValue = true;

            // Set alignment
            this.foreignStateCode_FN003006.Alignment = TelematicFileFieldAlignment.Left;

            // Add field 
            base.Add(this.foreignStateCode_FN003006);

            #endregion

            #region FN003007

            // Set CompanyName as value
            this.companyName_FN003007.SplitValue = true;

            // Add field 
            base.Add(this.companyName_FN003007);

            #endregion

            #region FN003008

            // Set LegalCity as value
            this.legalCity_FN003008.SplitValue = true;

            // Add field 
            base.Add(this.legalCity_FN003008);

            #endregion

            #region FN003009

            // Set LegalStateCode as value
            this.legalStateCode_FN003009.Alignment = TelematicFileFieldAlignment.Left;
            // In this section Alignment is assigned before SplitValue, the reverse of the FN001009
            // and FN002009 sections. Both assignments still come before base.Add, as in every
            // other section of the constructor.
            this.legalStateCode_FN003009.SplitValue = true;
            
            // Add field 
            base.Add(this.legalStateCode_FN003009);

            #endregion

            #region FN003010

            // Set LegalAddress as value
            this.legalAddress_FN003010.SplitValue = true;

            // Add field 
            base.Add(this.legalAddress_FN003010);

            #endregion

            #region FN003011

            // Add field 
            base.Add(this.documentDate_FN003011);

            #endregion

            #region FN003012

            // Add field 
            base.Add(this.recordingDate_FN003012);

            #endregion

            #region FN003013

            // Set DocumentNumber as value
            this.documentNumber_FN003013.SplitValue = true;

            // Add field 
            base.Add(this.documentNumber_FN003013);

            #endregion

            #region FN003014

            // Set RentType as value
            this.rentType_FN003014.SplitValue = true;

            // Add field 
            base.Add(this.rentType_FN003014);

            #endregion

            #region FN003015

            // Add field 
            base.Add(this.amountFN003015);

            #endregion

            #region FN003016

            // Add field 
            base.Add(this.amountFN003016);

            #endregion

            #region FN003017

            // Set AmountConfirmation as value
            this.amountConfirmation_FN003017.SplitValue = true;

            // Add field 
            base.Add(this.amountConfirmation_FN003017);

            #endregion

            #endregion
        }
        
        #endregion

        #endregion
    }

    #endregion
}
