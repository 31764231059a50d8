/*
 * Builds the field layout for a telematic VAT supply record as three identical groups of fourteen
 * elements, with item codes TU001001–TU001014, TU002001–TU002014 and TU003001–TU003014. The
 * constructor creates each element from its item code, sets the options for its kind, and passes
 * it to the inherited Add, group by group and position by position. The elements are therefore
 * added in that order, forty-two in all. Each element is kept in a private field and exposed
 * through a get-only property, so callers reach a specific item by name rather than by searching
 * the base collection.
 */
#region namespaces
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Derives from TelematicFileFields and uses that base only through Add; everything else here
    /// is the constructor and the read-only accessors.
    /// </summary>
    public class SPD_TUFields : TelematicFileFields
    {
        #region campi
        /// <summary>
        /// Format templates whose {0} slot takes a three-digit group number, while the last three
        /// digits fix the position inside the group. For example, string.Format(FamilyName, "002")
        /// yields "familyName_TU002001", which is spelled exactly like the private field for group
        /// two, position one.
        /// </summary>
        public const string FamilyName = "familyName_TU{0}001";
        public const string FirstName = "firstName_TU{0}002";
        public const string BirthDate = "birthDate_TU{0}003";
        public const string BirthCity = "birthCity_TU{0}004";
        public const string BirthProvince = "birthProvince_TU{0}005";
        public const string ResidenceCity = "residenceCity_TU{0}006";
        public const string ResidentStateCode = "residentStateCode_TU{0}007";
        public const string ResidenceAddress = "residenceAddress_TU{0}008";
        public const string DocumentDate = "documentDate_TU{0}009";
        public const string RecordingDate = "recordingDate_TU{0}010";
        public const string DocumentNumber = "documentNumber_TU{0}011";
        /// <summary>
        /// The two amount templates have no underscore before TU. AmountTU012 formatted with "001"
        /// gives "amountTU001012", which matches the spelling of the amountTU001012 field.
        /// AmountTU013 with "003" gives "amountTU003013".
        /// </summary>
        public const string AmountTU012 = "amountTU{0}012";
        public const string AmountTU013 = "amountTU{0}013";
        /// <summary>
        /// Position 014 is the only position whose field is a VATFileCheckElement rather than an
        /// alphanumeric, date or amount element.
        /// </summary>
        public const string AmountConfirmation = "amountConfirmation_TU{0}014";

        /// <summary>
        /// Item codes are TU, then a three-digit group number, then a three-digit position:
        /// TU001007 is group 001, position 007. The constructor passes each code to exactly one
        /// element, so no two elements share a code.
        /// </summary>
        public const string itemCode_TU001001 = "TU001001";
        public const string itemCode_TU001002 = "TU001002";
        public const string itemCode_TU001003 = "TU001003";
        public const string itemCode_TU001004 = "TU001004";
        public const string itemCode_TU001005 = "TU001005";
        public const string itemCode_TU001006 = "TU001006";
        public const string itemCode_TU001007 = "TU001007";
        public const string itemCode_TU001008 = "TU001008";
        public const string itemCode_TU001009 = "TU001009";
        public const string itemCode_TU001010 = "TU001010";
        public const string itemCode_TU001011 = "TU001011";
        public const string itemCode_TU001012 = "TU001012";
        public const string itemCode_TU001013 = "TU001013";
        public const string itemCode_TU001014 = "TU001014";

        /// <summary>
        /// Group 002 repeats the fourteen positions of group 001; only the middle digits differ.
        /// </summary>
        public const string itemCode_TU002001 = "TU002001";
        public const string itemCode_TU002002 = "TU002002";
        public const string itemCode_TU002003 = "TU002003";
        public const string itemCode_TU002004 = "TU002004";
        public const string itemCode_TU002005 = "TU002005";
        public const string itemCode_TU002006 = "TU002006";
        public const string itemCode_TU002007 = "TU002007";
        public const string itemCode_TU002008 = "TU002008";
        public const string itemCode_TU002009 = "TU002009";
        public const string itemCode_TU002010 = "TU002010";
        public const string itemCode_TU002011 = "TU002011";
        public const string itemCode_TU002012 = "TU002012";
        public const string itemCode_TU002013 = "TU002013";
        public const string itemCode_TU002014 = "TU002014";

        /// <summary>
        /// Group 003 is the last group. No codes or elements exist here beyond position 014 of
        /// group 003.
        /// </summary>
        public const string itemCode_TU003001 = "TU003001";
        public const string itemCode_TU003002 = "TU003002";
        public const string itemCode_TU003003 = "TU003003";
        public const string itemCode_TU003004 = "TU003004";
        public const string itemCode_TU003005 = "TU003005";
        public const string itemCode_TU003006 = "TU003006";
        public const string itemCode_TU003007 = "TU003007";
        public const string itemCode_TU003008 = "TU003008";
        public const string itemCode_TU003009 = "TU003009";
        public const string itemCode_TU003010 = "TU003010";
        public const string itemCode_TU003011 = "TU003011";
        public const string itemCode_TU003012 = "TU003012";
        public const string itemCode_TU003013 = "TU003013";
        public const string itemCode_TU003014 = "TU003014";

        #endregion

        #region campi privati


        /// <summary>
        /// The element kind depends only on the position and is the same in every group. Positions
        /// 003, 009 and 010 are dates, 012 and 013 are amounts, and 014 is a check element; all
        /// other positions are alphanumeric. These fields are assigned only in the constructor, and
        /// the class is not partial, so they keep the instances created there.
        /// </summary>
        VATFileAlfanumericElement familyName_TU001001;
        VATFileAlfanumericElement firstName_TU001002;
        VATFileDateElement birthDate_TU001003;
        VATFileAlfanumericElement birthCity_TU001004;
        VATFileAlfanumericElement birthProvince_TU001005;
        VATFileAlfanumericElement residenceCity_TU001006;
        VATFileAlfanumericElement residentStateCode_TU001007;
        VATFileAlfanumericElement residenceAddress_TU001008;
        VATFileDateElement documentDate_TU001009;
        VATFileDateElement recordingDate_TU001010;
        VATFileAlfanumericElement documentNumber_TU001011;
        VATFileAmountElement amountTU001012;
        VATFileAmountElement amountTU001013;
        VATFileCheckElement amountConfirmation_TU001014;

        /// <summary>
        /// Group 002 fields, declared with the same kinds at the same positions as group 001.
        /// </summary>
        VATFileAlfanumericElement familyName_TU002001;
        VATFileAlfanumericElement firstName_TU002002;
        VATFileDateElement birthDate_TU002003;
        VATFileAlfanumericElement birthCity_TU002004;
        VATFileAlfanumericElement birthProvince_TU002005;
        VATFileAlfanumericElement residenceCity_TU002006;
        VATFileAlfanumericElement residentStateCode_TU002007;
        VATFileAlfanumericElement residenceAddress_TU002008;
        VATFileDateElement documentDate_TU002009;
        VATFileDateElement recordingDate_TU002010;
        VATFileAlfanumericElement documentNumber_TU002011;
        VATFileAmountElement amountTU002012;
        VATFileAmountElement amountTU002013;
        VATFileCheckElement amountConfirmation_TU002014;

        /// <summary>
        /// Group 003 fields, again mirroring group 001 position for position.
        /// </summary>
        VATFileAlfanumericElement familyName_TU003001;
        VATFileAlfanumericElement firstName_TU003002;
        VATFileDateElement birthDate_TU003003;
        VATFileAlfanumericElement birthCity_TU003004;
        VATFileAlfanumericElement birthProvince_TU003005;
        VATFileAlfanumericElement residenceCity_TU003006;
        VATFileAlfanumericElement residentStateCode_TU003007;
        VATFileAlfanumericElement residenceAddress_TU003008;
        VATFileDateElement documentDate_TU003009;
        VATFileDateElement recordingDate_TU003010;
        VATFileAlfanumericElement documentNumber_TU003011;
        VATFileAmountElement amountTU003012;
        VATFileAmountElement amountTU003013;
        VATFileCheckElement amountConfirmation_TU003014;

        #endregion
                #region costruttori
        /// <summary>
        /// Costruttore di istanza
        /// </summary>
        /// <remarks>Non contiene nessun controllo di errore negli argomenti in ingresso</remarks>
        public SPD_TUFields()
        {

            // Each element is created, configured and only then added, so its options are already
            // set when the base collection receives it. Moving an Add above the property
            // assignments would hand over the element before it is configured.
            familyName_TU001001 = new VATFileAlfanumericElement(itemCode_TU001001);
            familyName_TU001001.SplitValue = true;
            Add(familyName_TU001001);
            firstName_TU001002 = new VATFileAlfanumericElement(itemCode_TU001002);
            firstName_TU001002.SplitValue = true;
            Add(firstName_TU001002);
            // Date elements get no SplitValue or Alignment setting here, so they keep whatever
            // defaults VATFileDateElement gives them.
            birthDate_TU001003 = new VATFileDateElement(itemCode_TU001003);
            Add(birthDate_TU001003);
            birthCity_TU001004 = new VATFileAlfanumericElement(itemCode_TU001004);
            birthCity_TU001004.SplitValue = true;
            Add(birthCity_TU001004);
            birthProvince_TU001005 = new VATFileAlfanumericElement(itemCode_TU001005);
            birthProvince_TU001005.SplitValue = true;
            Add(birthProvince_TU001005);
            residenceCity_TU001006 = new VATFileAlfanumericElement(itemCode_TU001006);
            residenceCity_TU001006.SplitValue = true;
            Add(residenceCity_TU001006);
            // Within a group, the resident state code is the one element that also gets an
            // Alignment. It is set to Right, while every other element keeps its default
            // alignment.
            residentStateCode_TU001007 = new VATFileAlfanumericElement(itemCode_TU001007);
            residentStateCode_TU001007.SplitValue = true;
            residentStateCode_TU001007.Alignment = TelematicFileFieldAlignment.Right;
            Add(residentStateCode_TU001007);
            residenceAddress_TU001008 = new VATFileAlfanumericElement(itemCode_TU001008);
            residenceAddress_TU001008.SplitValue = true;
            Add(residenceAddress_TU001008);
            documentDate_TU001009 = new VATFileDateElement(itemCode_TU001009);
            Add(documentDate_TU001009);
            recordingDate_TU001010 = new VATFileDateElement(itemCode_TU001010);
            Add(recordingDate_TU001010);
            documentNumber_TU001011 = new VATFileAlfanumericElement(itemCode_TU001011);
            documentNumber_TU001011.SplitValue = true;
            Add(documentNumber_TU001011);
            // Amount elements, like dates, are added without any option being set.
            amountTU001012 = new VATFileAmountElement(itemCode_TU001012);
            Add(amountTU001012);
            amountTU001013 = new VATFileAmountElement(itemCode_TU001013);
            Add(amountTU001013);
            // The check element receives SplitValue = true, the same treatment as the alphanumeric
            // elements.
            amountConfirmation_TU001014 = new VATFileCheckElement(itemCode_TU001014);
            amountConfirmation_TU001014.SplitValue = true;
            // This is the fourteenth Add, which completes group 001. The next Add starts group
            // 002, so group 002 occupies insertion places fifteen to twenty-eight.
            Add(amountConfirmation_TU001014);

            // Group 002 uses exactly the same sequence of kinds and options as group 001. Any
            // change to one group's configuration has to be repeated in the other two to keep them
            // identical.
            familyName_TU002001 = new VATFileAlfanumericElement(itemCode_TU002001);
            familyName_TU002001.SplitValue = true;
            Add(familyName_TU002001);
            firstName_TU002002 = new VATFileAlfanumericElement(itemCode_TU002002);
            firstName_TU002002.SplitValue = true;
            Add(firstName_TU002002);
            birthDate_TU002003 = new VATFileDateElement(itemCode_TU002003);
            Add(birthDate_TU002003);
            birthCity_TU002004 = new VATFileAlfanumericElement(itemCode_TU002004);
            birthCity_TU002004.SplitValue = true;
            Add(birthCity_TU002004);
            birthProvince_TU002005 = new VATFileAlfanumericElement(itemCode_TU002005);
            birthProvince_TU002005.SplitValue = true;
            Add(birthProvince_TU002005);
            residenceCity_TU002006 = new VATFileAlfanumericElement(itemCode_TU002006);
            residenceCity_TU002006.SplitValue = true;
            Add(residenceCity_TU002006);
            // As in group 001, only the resident state code in this group is right-aligned.
            residentStateCode_TU002007 = new VATFileAlfanumericElement(itemCode_TU002007);
            residentStateCode_TU002007.SplitValue = true;
            residentStateCode_TU002007.Alignment = TelematicFileFieldAlignment.Right;
            Add(residentStateCode_TU002007);
            residenceAddress_TU002008 = new VATFileAlfanumericElement(itemCode_TU002008);
            residenceAddress_TU002008.SplitValue = true;
            Add(residenceAddress_TU002008);
            documentDate_TU002009 = new VATFileDateElement(itemCode_TU002009);
            Add(documentDate_TU002009);
            recordingDate_TU002010 = new VATFileDateElement(itemCode_TU002010);
            Add(recordingDate_TU002010);
            documentNumber_TU002011 = new VATFileAlfanumericElement(itemCode_TU002011);
            documentNumber_TU002011.SplitValue = true;
            Add(documentNumber_TU002011);
            amountTU002012 = new VATFileAmountElement(itemCode_TU002012);
            Add(amountTU002012);
            amountTU002013 = new VATFileAmountElement(itemCode_TU002013);
            Add(amountTU002013);
            // Check element for group 002, configured like the one at position 014 in group 001.
            amountConfirmation_TU002014 = new VATFileCheckElement(itemCode_TU002014);
            amountConfirmation_TU002014.SplitValue = true;
            Add(amountConfirmation_TU002014);

            // Group 003 elements fill insertion places twenty-nine to forty-two in the sequence of
            // Add calls.
            familyName_TU003001 = new VATFileAlfanumericElement(itemCode_TU003001);
            familyName_TU003001.SplitValue = true;
            Add(familyName_TU003001);
            firstName_TU003002 = new VATFileAlfanumericElement(itemCode_TU003002);
            firstName_TU003002.SplitValue = true;
            Add(firstName_TU003002);
            birthDate_TU003003 = new VATFileDateElement(itemCode_TU003003);
            Add(birthDate_TU003003);
            birthCity_TU003004 = new VATFileAlfanumericElement(itemCode_TU003004);
            birthCity_TU003004.SplitValue = true;
            Add(birthCity_TU003004);
            birthProvince_TU003005 = new VATFileAlfanumericElement(itemCode_TU003005);
            birthProvince_TU003005.SplitValue = true;
            Add(birthProvince_TU003005);
            residenceCity_TU003006 = new VATFileAlfanumericElement(itemCode_TU003006);
            residenceCity_TU003006.SplitValue = true;
            Add(residenceCity_TU003006);
            // Right alignment again applies only to this group's resident state code.
            residentStateCode_TU003007 = new VATFileAlfanumericElement(itemCode_TU003007);
            residentStateCode_TU003007.SplitValue = true;
            residentStateCode_TU003007.Alignment = TelematicFileFieldAlignment.Right;
            Add(residentStateCode_TU003007);
            residenceAddress_TU003008 = new VATFileAlfanumericElement(itemCode_TU003008);
            residenceAddress_TU003008.SplitValue = true;
            Add(residenceAddress_TU003008);
            documentDate_TU003009 = new VATFileDateElement(itemCode_TU003009);
            Add(documentDate_TU003009);
            recordingDate_TU003010 = new VATFileDateElement(itemCode_TU003010);
            Add(recordingDate_TU003010);
            documentNumber_TU003011 = new VATFileAlfanumericElement(itemCode_TU003011);
            documentNumber_TU003011.SplitValue = true;
            Add(documentNumber_TU003011);
            amountTU003012 = new VATFileAmountElement(itemCode_TU003012);
            Add(amountTU003012);
            amountTU003013 = new VATFileAmountElement(itemCode_TU003013);
            Add(amountTU003013);
            // Last element created; after the following Add, this constructor has added fourteen
            // elements for each of the three groups.
            amountConfirmation_TU003014 = new VATFileCheckElement(itemCode_TU003014);
            amountConfirmation_TU003014.SplitValue = true;
            Add(amountConfirmation_TU003014);

        }
        #endregion
        #region accessors
        /// <summary>
        /// Each accessor returns the element stored by the constructor and has no setter, so the
        /// element assigned to an item cannot be swapped out; callers can only work on the element
        /// itself. Property names use the upper-case form of the field names.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_TU001001
        {
            get
            {
                return familyName_TU001001;
            }
        }

        public VATFileAlfanumericElement FirstName_TU001002
        {
            get
            {
                return firstName_TU001002;
            }
        }

        public VATFileDateElement BirthDate_TU001003
        {
            get
            {
                return birthDate_TU001003;
            }
        }

        public VATFileAlfanumericElement BirthCity_TU001004
        {
            get
            {
                return birthCity_TU001004;
            }
        }

        public VATFileAlfanumericElement BirthProvince_TU001005
        {
            get
            {
                return birthProvince_TU001005;
            }
        }

        public VATFileAlfanumericElement ResidenceCity_TU001006
        {
            get
            {
                return residenceCity_TU001006;
            }
        }

        /// <summary>
        /// Returns the right-aligned resident state code element of group 001, the only element in
        /// this group with a non-default alignment.
        /// </summary>
        public VATFileAlfanumericElement ResidentStateCode_TU001007
        {
            get
            {
                return residentStateCode_TU001007;
            }
        }

        public VATFileAlfanumericElement ResidenceAddress_TU001008
        {
            get
            {
                return residenceAddress_TU001008;
            }
        }

        public VATFileDateElement DocumentDate_TU001009
        {
            get
            {
                return documentDate_TU001009;
            }
        }

        public VATFileDateElement RecordingDate_TU001010
        {
            get
            {
                return recordingDate_TU001010;
            }
        }

        public VATFileAlfanumericElement DocumentNumber_TU001011
        {
            get
            {
                return documentNumber_TU001011;
            }
        }

        /// <summary>
        /// The two amount accessors follow the template spelling without an underscore,
        /// AmountTU001012 and AmountTU001013, unlike the other properties.
        /// </summary>
        public VATFileAmountElement AmountTU001012
        {
            get
            {
                return amountTU001012;
            }
        }

        public VATFileAmountElement AmountTU001013
        {
            get
            {
                return amountTU001013;
            }
        }

        /// <summary>
        /// Returns the group 001 check element, the only position whose property type is
        /// VATFileCheckElement.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_TU001014
        {
            get
            {
                return amountConfirmation_TU001014;
            }
        }

        /// <summary>
        /// Group 002 accessors start here and follow the same order and types as group 001.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_TU002001
        {
            get
            {
                return familyName_TU002001;
            }
        }

        public VATFileAlfanumericElement FirstName_TU002002
        {
            get
            {
                return firstName_TU002002;
            }
        }

        public VATFileDateElement BirthDate_TU002003
        {
            get
            {
                return birthDate_TU002003;
            }
        }

        public VATFileAlfanumericElement BirthCity_TU002004
        {
            get
            {
                return birthCity_TU002004;
            }
        }

        public VATFileAlfanumericElement BirthProvince_TU002005
        {
            get
            {
                return birthProvince_TU002005;
            }
        }

        public VATFileAlfanumericElement ResidenceCity_TU002006
        {
            get
            {
                return residenceCity_TU002006;
            }
        }

        /// <summary>
        /// Group 002 resident state code, right-aligned like its counterparts.
        /// </summary>
        public VATFileAlfanumericElement ResidentStateCode_TU002007
        {
            get
            {
                return residentStateCode_TU002007;
            }
        }

        public VATFileAlfanumericElement ResidenceAddress_TU002008
        {
            get
            {
                return residenceAddress_TU002008;
            }
        }

        public VATFileDateElement DocumentDate_TU002009
        {
            get
            {
                return documentDate_TU002009;
            }
        }

        public VATFileDateElement RecordingDate_TU002010
        {
            get
            {
                return recordingDate_TU002010;
            }
        }

        public VATFileAlfanumericElement DocumentNumber_TU002011
        {
            get
            {
                return documentNumber_TU002011;
            }
        }

        /// <summary>
        /// Amount accessors for group 002, again named without an underscore before TU.
        /// </summary>
        public VATFileAmountElement AmountTU002012
        {
            get
            {
                return amountTU002012;
            }
        }

        public VATFileAmountElement AmountTU002013
        {
            get
            {
                return amountTU002013;
            }
        }

        /// <summary>
        /// Group 002 check element at position 014.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_TU002014
        {
            get
            {
                return amountConfirmation_TU002014;
            }
        }

        /// <summary>
        /// Group 003 accessors start here and mirror the two earlier groups position for position.
        /// </summary>
        public VATFileAlfanumericElement FamilyName_TU003001
        {
            get
            {
                return familyName_TU003001;
            }
        }

        public VATFileAlfanumericElement FirstName_TU003002
        {
            get
            {
                return firstName_TU003002;
            }
        }

        public VATFileDateElement BirthDate_TU003003
        {
            get
            {
                return birthDate_TU003003;
            }
        }

        public VATFileAlfanumericElement BirthCity_TU003004
        {
            get
            {
                return birthCity_TU003004;
            }
        }

        public VATFileAlfanumericElement BirthProvince_TU003005
        {
            get
            {
                return birthProvince_TU003005;
            }
        }

        public VATFileAlfanumericElement ResidenceCity_TU003006
        {
            get
            {
                return residenceCity_TU003006;
            }
        }

        /// <summary>
        /// Group 003 resident state code, the last right-aligned element created by the
        /// constructor.
        /// </summary>
        public VATFileAlfanumericElement ResidentStateCode_TU003007
        {
            get
            {
                return residentStateCode_TU003007;
            }
        }

        public VATFileAlfanumericElement ResidenceAddress_TU003008
        {
            get
            {
                return residenceAddress_TU003008;
            }
        }

        public VATFileDateElement DocumentDate_TU003009
        {
            get
            {
                return documentDate_TU003009;
            }
        }

        public VATFileDateElement RecordingDate_TU003010
        {
            get
            {
                return recordingDate_TU003010;
            }
        }

        public VATFileAlfanumericElement DocumentNumber_TU003011
        {
            get
            {
                return documentNumber_TU003011;
            }
        }

        /// <summary>
        /// Group 003 amounts, positions 012 and 013.
        /// </summary>
        public VATFileAmountElement AmountTU003012
        {
            get
            {
                return amountTU003012;
            }
        }

        public VATFileAmountElement AmountTU003013
        {
            get
            {
                return amountTU003013;
            }
        }

        /// <summary>
        /// Final accessor; it returns the element that the constructor added last, the group 003
        /// check element at position 014.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_TU003014
        {
            get
            {
                return amountConfirmation_TU003014;
            }
        }

        #endregion
    }
}
