/*
 * Builds a fixed set of 51 field elements in three repeated SE groups, and each group holds the
 * same 17 items numbered 001 to 017. The constructor creates every element with its item code and
 * sets per-type flags. It then passes the element to the inherited Add in ascending code order, so
 * SE001001 goes first and SE003017 last. Each element is also kept in a private field and exposed
 * through a get-only property, so callers work on the same instance that was passed to Add. The
 * format-string constants rebuild a field name from a three-digit group number, and the itemCode
 * constants give the code that identifies each element.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

    /// <summary>
    /// The three groups share one layout and differ only in the group digits of codes and names. A
    /// change to one item's setup has to be repeated in all three constructor regions, or the
    /// groups stop matching.
    /// </summary>
    public class SPD_SEFields : TelematicFileFields
    {
        /// <summary>
        /// These are composite format strings with a single placeholder for the three-digit group
        /// number, while the last three digits are the fixed item number. For example, formatting
        /// FamilyName with "002" as the only argument yields "familyName_SE002001", which is
        /// exactly the name of the private field for group 002, item 001.
        /// </summary>
        public const string FamilyName = "familyName_SE{0}001";
        public const string FirstName = "firstName_SE{0}002";
        public const string BirthDate = "birthDate_SE{0}003";
        public const string BirthCity = "birthCity_SE{0}004";
        public const string BirthProvince = "birthProvince_SE{0}005";
        public const string ForeignStateCode = "foreignStateCode_SE{0}006";
        public const string CompanyName = "companyName_SE{0}007";
        public const string LegalCity = "legalCity_SE{0}008";
        public const string LegalStateCode = "legalStateCode_SE{0}009";
        public const string LegalAddress = "legalAddress_SE{0}010";
        public const string VATCode = "vatCode_SE{0}011";
        public const string DocumentDate = "documentDate_SE{0}012";
        public const string RecordingDate = "recordingDate_SE{0}013";
        public const string DocumentNumber = "documentNumber_SE{0}014";
        /// <summary>
        /// Unlike most templates, this one and AmountSE016 have no underscore before SE, which
        /// matches the field names amountSE001015 and amountSE001016. Formatting with "003" yields
        /// "amountSE003015".
        /// </summary>
        public const string AmountSE015 = "amountSE{0}015";
        public const string AmountSE016 = "amountSE{0}016";
        /// <summary>
        /// Item 017 is the only check-type element in each group. Its template keeps the underscore
        /// pattern, so "001" gives "amountConfirmation_SE001017".
        /// </summary>
        public const string AmountConfirmation = "amountConfirmation_SE{0}017";

        #region Types

        /// <summary>
        /// These are the group 001 elements. In every field name the first three digits after SE
        /// are the group and the last three are the item, so birthDate_SE001003 is group 001, item
        /// 003. Each field is assigned once in the constructor and is not reassigned anywhere in
        /// this class.
        /// </summary>
        private VATFileAlfanumericElement familyName_SE001001;
        private VATFileAlfanumericElement firstName_SE001002;
        private VATFileDateElement birthDate_SE001003;
        private VATFileAlfanumericElement birthCity_SE001004;
        private VATFileAlfanumericElement birthProvince_SE001005;
        private VATFileAlfanumericElement foreignStateCode_SE001006;
        private VATFileAlfanumericElement companyName_SE001007;
        private VATFileAlfanumericElement legalCity_SE001008;
        private VATFileAlfanumericElement legalStateCode_SE001009;
        private VATFileAlfanumericElement legalAddress_SE001010;
        private VATFileAlfanumericElement vatCode_SE001011;
        private VATFileDateElement documentDate_SE001012;
        private VATFileDateElement recordingDate_SE001013;
        private VATFileAlfanumericElement documentNumber_SE001014;
        private VATFileAmountElement amountSE001015;
        private VATFileAmountElement amountSE001016;
        private VATFileCheckElement amountConfirmation_SE001017;

        /// <summary>
        /// Group 002 mirrors group 001 type by type. Items 003, 012 and 013 are dates, 015 and 016
        /// are amounts, 017 is a check element, and the other eleven items are alphanumeric.
        /// </summary>
        private VATFileAlfanumericElement familyName_SE002001;
        private VATFileAlfanumericElement firstName_SE002002;
        private VATFileDateElement birthDate_SE002003;
        private VATFileAlfanumericElement birthCity_SE002004;
        private VATFileAlfanumericElement birthProvince_SE002005;
        private VATFileAlfanumericElement foreignStateCode_SE002006;
        private VATFileAlfanumericElement companyName_SE002007;
        private VATFileAlfanumericElement legalCity_SE002008;
        private VATFileAlfanumericElement legalStateCode_SE002009;
        private VATFileAlfanumericElement legalAddress_SE002010;
        private VATFileAlfanumericElement vatCode_SE002011;
        private VATFileDateElement documentDate_SE002012;
        private VATFileDateElement recordingDate_SE002013;
        private VATFileAlfanumericElement documentNumber_SE002014;
        private VATFileAmountElement amountSE002015;
        private VATFileAmountElement amountSE002016;
        private VATFileCheckElement amountConfirmation_SE002017;

        /// <summary>
        /// Group 003 is the last one declared. Adding a fourth group would need new fields, a
        /// constructor region, item codes and properties in the same pattern.
        /// </summary>
        private VATFileAlfanumericElement familyName_SE003001;
        private VATFileAlfanumericElement firstName_SE003002;
        private VATFileDateElement birthDate_SE003003;
        private VATFileAlfanumericElement birthCity_SE003004;
        private VATFileAlfanumericElement birthProvince_SE003005;
        private VATFileAlfanumericElement foreignStateCode_SE003006;
        private VATFileAlfanumericElement companyName_SE003007;
        private VATFileAlfanumericElement legalCity_SE003008;
        private VATFileAlfanumericElement legalStateCode_SE003009;
        private VATFileAlfanumericElement legalAddress_SE003010;
        private VATFileAlfanumericElement vatCode_SE003011;
        private VATFileDateElement documentDate_SE003012;
        private VATFileDateElement recordingDate_SE003013;
        private VATFileAlfanumericElement documentNumber_SE003014;
        private VATFileAmountElement amountSE003015;
        private VATFileAmountElement amountSE003016;
        private VATFileCheckElement amountConfirmation_SE003017;

        #endregion Types

        #region Construction

        /// <summary>
        /// Creates the elements group by group and item by item, so Add receives them in the order
        /// SE001001 to SE001017, then SE002001 to SE002017, then SE003001 to SE003017. The itemCode
        /// constants used here are declared lower in the class, which works because const values
        /// are fixed at compile time. Each field must be paired with its own itemCode constant. A
        /// wrong pairing gives the element another item's code while its property name still points
        /// at the original item.
        /// </summary>
        public SPD_SEFields()
        {
            #region SE001

            // SplitValue is set to true on every alphanumeric element and every check element in
            // all three groups. Date and amount elements never have it set here, so they keep
            // whatever their own types default to.
            this.familyName_SE001001 = new VATFileAlfanumericElement(itemCode_SE001001);
            this.familyName_SE001001.SplitValue = true;
            this.Add(this.familyName_SE001001);

            // Flags are set before Add is called, so the element is already configured when it is
            // handed over.
            this.firstName_SE001002 = new VATFileAlfanumericElement(itemCode_SE001002);
            this.firstName_SE001002.SplitValue = true;
            this.Add(this.firstName_SE001002);

            // Date items 003, 012 and 013 get neither SplitValue nor Alignment in this
            // constructor, so their formatting comes only from VATFileDateElement itself.
            this.birthDate_SE001003 = new VATFileDateElement(itemCode_SE001003);
            this.Add(this.birthDate_SE001003);

            this.birthCity_SE001004 = new VATFileAlfanumericElement(itemCode_SE001004);
            this.birthCity_SE001004.SplitValue = true;
            this.Add(this.birthCity_SE001004);

            this.birthProvince_SE001005 = new VATFileAlfanumericElement(itemCode_SE001005);
            this.birthProvince_SE001005.SplitValue = true;
            this.Add(this.birthProvince_SE001005);

            // Item 006 gets SplitValue like the other alphanumeric items and is also given an
            // explicit alignment on the next line.
            this.foreignStateCode_SE001006 = new VATFileAlfanumericElement(itemCode_SE001006);
            this.foreignStateCode_SE001006.SplitValue = true;
            // Only the two state-code items, 006 and 009, are right-aligned in each group, and
            // every other element keeps its type's default alignment.
            this.foreignStateCode_SE001006.Alignment = TelematicFileFieldAlignment.Right;
            this.Add(this.foreignStateCode_SE001006);

            this.companyName_SE001007 = new VATFileAlfanumericElement(itemCode_SE001007);
            this.companyName_SE001007.SplitValue = true;
            this.Add(this.companyName_SE001007);

            this.legalCity_SE001008 = new VATFileAlfanumericElement(itemCode_SE001008);
            this.legalCity_SE001008.SplitValue = true;
            this.Add(this.legalCity_SE001008);

            this.legalStateCode_SE001009 = new VATFileAlfanumericElement(itemCode_SE001009);
            this.legalStateCode_SE001009.SplitValue = true;
            // This matches the right alignment on item 006. If one of the two changes, the other
            // and their counterparts in groups 002 and 003 need the same change to stay
            // consistent.
            this.legalStateCode_SE001009.Alignment = TelematicFileFieldAlignment.Right;
            this.Add(this.legalStateCode_SE001009);

            this.legalAddress_SE001010 = new VATFileAlfanumericElement(itemCode_SE001010);
            this.legalAddress_SE001010.SplitValue = true;
            this.Add(this.legalAddress_SE001010);

            this.vatCode_SE001011 = new VATFileAlfanumericElement(itemCode_SE001011);
            this.vatCode_SE001011.SplitValue = true;
            this.Add(this.vatCode_SE001011);

            // Items 012 and 013 are configured like item 003, with the item code alone.
            this.documentDate_SE001012 = new VATFileDateElement(itemCode_SE001012);
            this.Add(this.documentDate_SE001012);

            this.recordingDate_SE001013 = new VATFileDateElement(itemCode_SE001013);
            this.Add(this.recordingDate_SE001013);

            // Item 014 is alphanumeric, so it gets SplitValue like items 001 to 011, except for
            // the date item 003.
            this.documentNumber_SE001014 = new VATFileAlfanumericElement(itemCode_SE001014);
            this.documentNumber_SE001014.SplitValue = true;
            this.Add(this.documentNumber_SE001014);

            // Items 015 and 016 are the only amount elements in each group, and nothing is set on
            // them beyond the item code.
            this.amountSE001015 = new VATFileAmountElement(itemCode_SE001015);
            this.Add(this.amountSE001015);

            this.amountSE001016 = new VATFileAmountElement(itemCode_SE001016);
            this.Add(this.amountSE001016);

            // The check element closes each group. Like the alphanumeric elements it has
            // SplitValue set, and it has no alignment change.
            this.amountConfirmation_SE001017 = new VATFileCheckElement(itemCode_SE001017);
            this.amountConfirmation_SE001017.SplitValue = true;
            this.Add(this.amountConfirmation_SE001017);

            #endregion SE001

            #region SE002

            // Group 002 repeats group 001 step for step and changes only the group digits in field
            // names and item codes. Items 006 and 009 are again the right-aligned ones.
            this.familyName_SE002001 = new VATFileAlfanumericElement(itemCode_SE002001);
            this.familyName_SE002001.SplitValue = true;
            this.Add(this.familyName_SE002001);

            this.firstName_SE002002 = new VATFileAlfanumericElement(itemCode_SE002002);
            this.firstName_SE002002.SplitValue = true;
            this.Add(this.firstName_SE002002);

            this.birthDate_SE002003 = new VATFileDateElement(itemCode_SE002003);
            this.Add(this.birthDate_SE002003);

            this.birthCity_SE002004 = new VATFileAlfanumericElement(itemCode_SE002004);
            this.birthCity_SE002004.SplitValue = true;
            this.Add(this.birthCity_SE002004);

            this.birthProvince_SE002005 = new VATFileAlfanumericElement(itemCode_SE002005);
            this.birthProvince_SE002005.SplitValue = true;
            this.Add(this.birthProvince_SE002005);

            this.foreignStateCode_SE002006 = new VATFileAlfanumericElement(itemCode_SE002006);
            this.foreignStateCode_SE002006.SplitValue = true;
            // Right alignment for item 006 in group 002, mirroring SE001006 and SE003006.
            this.foreignStateCode_SE002006.Alignment = TelematicFileFieldAlignment.Right;
            this.Add(this.foreignStateCode_SE002006);

            this.companyName_SE002007 = new VATFileAlfanumericElement(itemCode_SE002007);
            this.companyName_SE002007.SplitValue = true;
            this.Add(this.companyName_SE002007);

            this.legalCity_SE002008 = new VATFileAlfanumericElement(itemCode_SE002008);
            this.legalCity_SE002008.SplitValue = true;
            this.Add(this.legalCity_SE002008);

            this.legalStateCode_SE002009 = new VATFileAlfanumericElement(itemCode_SE002009);
            this.legalStateCode_SE002009.SplitValue = true;
            // Right alignment for item 009 in group 002, mirroring SE001009 and SE003009.
            this.legalStateCode_SE002009.Alignment = TelematicFileFieldAlignment.Right;
            this.Add(this.legalStateCode_SE002009);

            this.legalAddress_SE002010 = new VATFileAlfanumericElement(itemCode_SE002010);
            this.legalAddress_SE002010.SplitValue = true;
            this.Add(this.legalAddress_SE002010);

            this.vatCode_SE002011 = new VATFileAlfanumericElement(itemCode_SE002011);
            this.vatCode_SE002011.SplitValue = true;
            this.Add(this.vatCode_SE002011);

            this.documentDate_SE002012 = new VATFileDateElement(itemCode_SE002012);
            this.Add(this.documentDate_SE002012);

            this.recordingDate_SE002013 = new VATFileDateElement(itemCode_SE002013);
            this.Add(this.recordingDate_SE002013);

            this.documentNumber_SE002014 = new VATFileAlfanumericElement(itemCode_SE002014);
            this.documentNumber_SE002014.SplitValue = true;
            this.Add(this.documentNumber_SE002014);

            this.amountSE002015 = new VATFileAmountElement(itemCode_SE002015);
            this.Add(this.amountSE002015);

            this.amountSE002016 = new VATFileAmountElement(itemCode_SE002016);
            this.Add(this.amountSE002016);

            this.amountConfirmation_SE002017 = new VATFileCheckElement(itemCode_SE002017);
            this.amountConfirmation_SE002017.SplitValue = true;
            this.Add(this.amountConfirmation_SE002017);

            #endregion SE002

            #region SE003

            // Group 003 is the final block and is identical to the first two apart from the group
            // digits, so SE003017 is the last element passed to Add.
            this.familyName_SE003001 = new VATFileAlfanumericElement(itemCode_SE003001);
            this.familyName_SE003001.SplitValue = true;
            this.Add(this.familyName_SE003001);

            this.firstName_SE003002 = new VATFileAlfanumericElement(itemCode_SE003002);
            this.firstName_SE003002.SplitValue = true;
            this.Add(this.firstName_SE003002);

            this.birthDate_SE003003 = new VATFileDateElement(itemCode_SE003003);
            this.Add(this.birthDate_SE003003);

            this.birthCity_SE003004 = new VATFileAlfanumericElement(itemCode_SE003004);
            this.birthCity_SE003004.SplitValue = true;
            this.Add(this.birthCity_SE003004);

            this.birthProvince_SE003005 = new VATFileAlfanumericElement(itemCode_SE003005);
            this.birthProvince_SE003005.SplitValue = true;
            this.Add(this.birthProvince_SE003005);

            this.foreignStateCode_SE003006 = new VATFileAlfanumericElement(itemCode_SE003006);
            this.foreignStateCode_SE003006.SplitValue = true;
            // Right alignment for item 006 in group 003, the third and last of its kind.
            this.foreignStateCode_SE003006.Alignment = TelematicFileFieldAlignment.Right;
            this.Add(this.foreignStateCode_SE003006);

            this.companyName_SE003007 = new VATFileAlfanumericElement(itemCode_SE003007);
            this.companyName_SE003007.SplitValue = true;
            this.Add(this.companyName_SE003007);

            this.legalCity_SE003008 = new VATFileAlfanumericElement(itemCode_SE003008);
            this.legalCity_SE003008.SplitValue = true;
            this.Add(this.legalCity_SE003008);

            this.legalStateCode_SE003009 = new VATFileAlfanumericElement(itemCode_SE003009);
            this.legalStateCode_SE003009.SplitValue = true;
            // Right alignment for item 009 in group 003, the last explicit alignment in the
            // constructor.
            this.legalStateCode_SE003009.Alignment = TelematicFileFieldAlignment.Right;
            this.Add(this.legalStateCode_SE003009);

            this.legalAddress_SE003010 = new VATFileAlfanumericElement(itemCode_SE003010);
            this.legalAddress_SE003010.SplitValue = true;
            this.Add(this.legalAddress_SE003010);

            this.vatCode_SE003011 = new VATFileAlfanumericElement(itemCode_SE003011);
            this.vatCode_SE003011.SplitValue = true;
            this.Add(this.vatCode_SE003011);

            this.documentDate_SE003012 = new VATFileDateElement(itemCode_SE003012);
            this.Add(this.documentDate_SE003012);

            this.recordingDate_SE003013 = new VATFileDateElement(itemCode_SE003013);
            this.Add(this.recordingDate_SE003013);

            this.documentNumber_SE003014 = new VATFileAlfanumericElement(itemCode_SE003014);
            this.documentNumber_SE003014.SplitValue = true;
            this.Add(this.documentNumber_SE003014);

            this.amountSE003015 = new VATFileAmountElement(itemCode_SE003015);
            this.Add(this.amountSE003015);

            this.amountSE003016 = new VATFileAmountElement(itemCode_SE003016);
            this.Add(this.amountSE003016);

            this.amountConfirmation_SE003017 = new VATFileCheckElement(itemCode_SE003017);
            this.amountConfirmation_SE003017.SplitValue = true;
            this.Add(this.amountConfirmation_SE003017);

            #endregion SE003
        }
        #endregion Construction

        #region Item Codes

        /// <summary>
        /// Each item code is "SE" followed by three group digits and three item digits, and it
        /// equals the tail of the matching field name from SE onward. For example,
        /// familyName_SE001001 ends in "SE001001", which is itemCode_SE001001, and amountSE001015
        /// ends in "SE001015".
        /// </summary>
        public const string itemCode_SE001001 = "SE001001";
        /// <summary>
        /// Provides get-only access to the element built in the constructor. Callers read or set
        /// values on this instance, which is the same object passed to Add, and cannot swap in a
        /// different element.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_SE001001 { get { return this.familyName_SE001001; } }

        public const string itemCode_SE001002 = "SE001002";
        public VATFileAlfanumericElement FirstName_SE001002 { get { return this.firstName_SE001002; } }

        public const string itemCode_SE001003 = "SE001003";
        /// <summary>
        /// Returns the date element, so values for item 003 go through VATFileDateElement rather
        /// than the alphanumeric type.
        /// </summary>
        public VATFileDateElement BirthDate_SE001003 { get { return this.birthDate_SE001003; } }

        public const string itemCode_SE001004 = "SE001004";
        public VATFileAlfanumericElement BirthCity_SE001004 { get { return this.birthCity_SE001004; } }

        public const string itemCode_SE001005 = "SE001005";
        public VATFileAlfanumericElement BirthProvince_SE001005 { get { return this.birthProvince_SE001005; } }

        public const string itemCode_SE001006 = "SE001006";
        /// <summary>
        /// Returns the right-aligned state-code element of group 001.
        /// </summary>
        public VATFileAlfanumericElement ForeignStateCode_SE001006 { get { return this.foreignStateCode_SE001006; } }

        public const string itemCode_SE001007 = "SE001007";
        public VATFileAlfanumericElement CompanyName_SE001007 { get { return this.companyName_SE001007; } }

        public const string itemCode_SE001008 = "SE001008";
        public VATFileAlfanumericElement LegalCity_SE001008 { get { return this.legalCity_SE001008; } }

        public const string itemCode_SE001009 = "SE001009";
        public VATFileAlfanumericElement LegalStateCode_SE001009 { get { return this.legalStateCode_SE001009; } }

        public const string itemCode_SE001010 = "SE001010";
        public VATFileAlfanumericElement LegalAddress_SE001010 { get { return this.legalAddress_SE001010; } }

        public const string itemCode_SE001011 = "SE001011";
        public VATFileAlfanumericElement VATCode_SE001011 { get { return this.vatCode_SE001011; } }

        public const string itemCode_SE001012 = "SE001012";
        public VATFileDateElement DocumentDate_SE001012 { get { return this.documentDate_SE001012; } }

        public const string itemCode_SE001013 = "SE001013";
        public VATFileDateElement RecordingDate_SE001013 { get { return this.recordingDate_SE001013; } }

        public const string itemCode_SE001014 = "SE001014";
        public VATFileAlfanumericElement DocumentNumber_SE001014 { get { return this.documentNumber_SE001014; } }

        /// <summary>
        /// Items 015 and 016 share the VATFileAmountElement type, so code that picks one of them
        /// has to go by property or item code, not by type.
        /// </summary>
        public const string itemCode_SE001015 = "SE001015";
        public VATFileAmountElement AmountSE001015 { get { return this.amountSE001015; } }

        public const string itemCode_SE001016 = "SE001016";
        public VATFileAmountElement AmountSE001016 { get { return this.amountSE001016; } }

        /// <summary>
        /// Returns the VATFileCheckElement, which is the only property of that type in group 001.
        /// </summary>
        public const string itemCode_SE001017 = "SE001017";
        public VATFileCheckElement AmountConfirmation_SE001017 { get { return this.amountConfirmation_SE001017; } }

        /// <summary>
        /// Group 002 codes and properties repeat group 001 with 002 in the middle digits. For
        /// example, item 006 here is SE002006, returned by ForeignStateCode_SE002006.
        /// </summary>
        public const string itemCode_SE002001 = "SE002001";
        public VATFileAlfanumericElement FamilyName_SE002001 { get { return this.familyName_SE002001; } }

        public const string itemCode_SE002002 = "SE002002";
        public VATFileAlfanumericElement FirstName_SE002002 { get { return this.firstName_SE002002; } }

        public const string itemCode_SE002003 = "SE002003";
        public VATFileDateElement BirthDate_SE002003 { get { return this.birthDate_SE002003; } }

        public const string itemCode_SE002004 = "SE002004";
        public VATFileAlfanumericElement BirthCity_SE002004 { get { return this.birthCity_SE002004; } }

        public const string itemCode_SE002005 = "SE002005";
        public VATFileAlfanumericElement BirthProvince_SE002005 { get { return this.birthProvince_SE002005; } }

        public const string itemCode_SE002006 = "SE002006";
        public VATFileAlfanumericElement ForeignStateCode_SE002006 { get { return this.foreignStateCode_SE002006; } }

        public const string itemCode_SE002007 = "SE002007";
        public VATFileAlfanumericElement CompanyName_SE002007 { get { return this.companyName_SE002007; } }

        public const string itemCode_SE002008 = "SE002008";
        public VATFileAlfanumericElement LegalCity_SE002008 { get { return this.legalCity_SE002008; } }

        public const string itemCode_SE002009 = "SE002009";
        public VATFileAlfanumericElement LegalStateCode_SE002009 { get { return this.legalStateCode_SE002009; } }

        public const string itemCode_SE002010 = "SE002010";
        public VATFileAlfanumericElement LegalAddress_SE002010 { get { return this.legalAddress_SE002010; } }

        public const string itemCode_SE002011 = "SE002011";
        public VATFileAlfanumericElement VATCode_SE002011 { get { return this.vatCode_SE002011; } }

        public const string itemCode_SE002012 = "SE002012";
        public VATFileDateElement DocumentDate_SE002012 { get { return this.documentDate_SE002012; } }

        public const string itemCode_SE002013 = "SE002013";
        public VATFileDateElement RecordingDate_SE002013 { get { return this.recordingDate_SE002013; } }

        public const string itemCode_SE002014 = "SE002014";
        public VATFileAlfanumericElement DocumentNumber_SE002014 { get { return this.documentNumber_SE002014; } }

        /// <summary>
        /// Group 002 amount items, shaped like SE001015 and SE001016.
        /// </summary>
        public const string itemCode_SE002015 = "SE002015";
        public VATFileAmountElement AmountSE002015 { get { return this.amountSE002015; } }

        public const string itemCode_SE002016 = "SE002016";
        public VATFileAmountElement AmountSE002016 { get { return this.amountSE002016; } }

        public const string itemCode_SE002017 = "SE002017";
        public VATFileCheckElement AmountConfirmation_SE002017 { get { return this.amountConfirmation_SE002017; } }

        /// <summary>
        /// Group 003 codes and properties. Each property returns the element created in the
        /// constructor's SE003 region.
        /// </summary>
        public const string itemCode_SE003001 = "SE003001";
        public VATFileAlfanumericElement FamilyName_SE003001 { get { return this.familyName_SE003001; } }

        public const string itemCode_SE003002 = "SE003002";
        public VATFileAlfanumericElement FirstName_SE003002 { get { return this.firstName_SE003002; } }

        public const string itemCode_SE003003 = "SE003003";
        public VATFileDateElement BirthDate_SE003003 { get { return this.birthDate_SE003003; } }

        public const string itemCode_SE003004 = "SE003004";
        public VATFileAlfanumericElement BirthCity_SE003004 { get { return this.birthCity_SE003004; } }

        public const string itemCode_SE003005 = "SE003005";
        public VATFileAlfanumericElement BirthProvince_SE003005 { get { return this.birthProvince_SE003005; } }

        public const string itemCode_SE003006 = "SE003006";
        public VATFileAlfanumericElement ForeignStateCode_SE003006 { get { return this.foreignStateCode_SE003006; } }

        public const string itemCode_SE003007 = "SE003007";
        public VATFileAlfanumericElement CompanyName_SE003007 { get { return this.companyName_SE003007; } }

        public const string itemCode_SE003008 = "SE003008";
        public VATFileAlfanumericElement LegalCity_SE003008 { get { return this.legalCity_SE003008; } }

        public const string itemCode_SE003009 = "SE003009";
        public VATFileAlfanumericElement LegalStateCode_SE003009 { get { return this.legalStateCode_SE003009; } }

        public const string itemCode_SE003010 = "SE003010";
        public VATFileAlfanumericElement LegalAddress_SE003010 { get { return this.legalAddress_SE003010; } }

        public const string itemCode_SE003011 = "SE003011";
        public VATFileAlfanumericElement VATCode_SE003011 { get { return this.vatCode_SE003011; } }

        public const string itemCode_SE003012 = "SE003012";
        public VATFileDateElement DocumentDate_SE003012 { get { return this.documentDate_SE003012; } }

        public const string itemCode_SE003013 = "SE003013";
        public VATFileDateElement RecordingDate_SE003013 { get { return this.recordingDate_SE003013; } }

        public const string itemCode_SE003014 = "SE003014";
        public VATFileAlfanumericElement DocumentNumber_SE003014 { get { return this.documentNumber_SE003014; } }

        /// <summary>
        /// Group 003 amount items, the last two amount elements in the class.
        /// </summary>
        public const string itemCode_SE003015 = "SE003015";
        public VATFileAmountElement AmountSE003015 { get { return this.amountSE003015; } }

        public const string itemCode_SE003016 = "SE003016";
        public VATFileAmountElement AmountSE003016 { get { return this.amountSE003016; } }

        public const string itemCode_SE003017 = "SE003017";
        /// <summary>
        /// This is the last code and property in the class. SE003017 closes group 003, and the
        /// three groups together give 51 codes and 51 properties.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_SE003017 { get { return this.amountConfirmation_SE003017; } }
        #endregion
    }
}
