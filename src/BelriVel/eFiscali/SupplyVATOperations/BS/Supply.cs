/*
 * Creates 72 typed file elements for a supplies record whenever an instance is built. They form
 * six sections of twelve positions, and each element is created with an item code made of FE, a
 * three-digit section and a three-digit position. The constructor runs the base constructor, then
 * builds each section in position order. It sets SplitValue on the check and alphanumeric elements
 * and passes every element to the inherited Add. Each element is also kept in a private field, and
 * read-only properties return those fields. The format-string constants, filled with a three-digit
 * section, give the same text as the field names.
 */
using System;
using System.Collections.Generic;

using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe rappresenta il file da inviare all'AdE in caso di Trasmissione Dati da un Cedente/Prestatore  
    /// ad altri soggetti in qualità di cessionari/committenti con l'indicazione dei tipi di operazioni effettuate
    /// Questa classe estende <see cref="TelematicFileFields"/>
    /// </summary>
    public class SPD_FEFields : TelematicFileFields
    {


        #region KEY FIELD NAMES
        // definizione dei nomi dei campi sul database, sul dizionario e nelle query

        public const String VATRegNo = "vatRegNo_FE{0}001";

        /// <summary>
        /// Only the middle placeholder changes between sections, and the trailing 002 stays fixed
        /// to the position. So string.Format(FiscalCode, "002") gives fiscalCode_FE002002, the same
        /// text as the private field for section 2.
        /// </summary>
        public const String FiscalCode = "fiscalCode_FE{0}002";

        /// <summary>
        /// The placeholder must get three digits to line up with the fields and item codes.
        /// Formatting with "004" gives summaryDoc_FE004003. Formatting with the integer 4 gives
        /// summaryDoc_FE4003, which matches neither the field summaryDoc_FE004003 nor the code
        /// FE004003.
        /// </summary>
        public const String SummaryDoc = "summaryDoc_FE{0}003";

        /// <summary>
        /// Position 004 is built as a check element in every section. With section "006" this name
        /// becomes unexposedVAT_FE006004.
        /// </summary>
        public const String UnexposedVAT = "unexposedVAT_FE{0}004";

        /// <summary>
        /// Position 005 sits among check positions, but the constructor builds it as an
        /// alphanumeric element with SplitValue set. With "001" the name is rentType_FE001005.
        /// </summary>
        public const String RentType = "rentType_FE{0}005";

        /// <summary>
        /// Position 006 is the third check position, after 003 and 004. Formatted with "003" it
        /// reads selfInvoice_FE003006.
        /// </summary>
        public const String SelfInvoice = "selfInvoice_FE{0}006";

        /// <summary>
        /// Positions 007 and 008 are the only date elements in a section, and the constructor gives
        /// neither of them SplitValue. "005" yields documentDate_FE005007.
        /// </summary>
        public const String DocumentDate = "documentDate_FE{0}007";

        /// <summary>
        /// Same layout as the document date, one position later: "002" yields
        /// recordingDate_FE002008.
        /// </summary>
        public const String RecordingDate = "recordingDate_FE{0}008";

        /// <summary>
        /// Position 009 is the second alphanumeric position and, like 005, gets SplitValue. "004"
        /// yields documentNumber_FE004009.
        /// </summary>
        public const String DocumentNumber = "documentNumber_FE{0}009";

        /// <summary>
        /// The two amount names have no underscore before FE, so "003" yields amountFE003010,
        /// matching the field amountFE003010. A name built as a prefix plus "_FE" would not line up
        /// for these two positions.
        /// </summary>
        public const String AmountFE010 = "amountFE{0}010";

        /// <summary>
        /// Follows the previous amount name without an underscore, so "006" yields amountFE006011.
        /// Positions 010 and 011 are the only amount elements in a section.
        /// </summary>
        public const String AmountFE011 = "amountFE{0}011";

        /// <summary>
        /// Position 012 ends each section. Although its name follows the two amounts, it is built
        /// as a check element with SplitValue. "001" yields amountConfirmation_FE001012.
        /// </summary>
        public const String AmountConfirmation = "amountConfirmation_FE{0}012";

        #endregion

        #region List of assigned items codes

        /// <summary>
        /// Each code is FE, then the section in three digits, then the position in three digits, so
        /// FE001001 is section 1, position 1. The constructor hands exactly one code to each
        /// element it creates, and the trailing comment names the key field constant for the same
        /// position.
        /// </summary>
        public const String itemCode_FE001001 = "FE001001"; // VATRegNo
        public const String itemCode_FE001002 = "FE001002"; // FiscalCode
        public const String itemCode_FE001003 = "FE001003"; // SummaryDoc
        public const String itemCode_FE001004 = "FE001004"; // UnexposedVAT
        public const String itemCode_FE001005 = "FE001005"; // RentType
        public const String itemCode_FE001006 = "FE001006"; // SelfInvoice
        public const String itemCode_FE001007 = "FE001007"; // DocumentDate
        public const String itemCode_FE001008 = "FE001008"; // RecordingDate
        public const String itemCode_FE001009 = "FE001009"; // DocumentNumber
        public const String itemCode_FE001010 = "FE001010"; // AmountFE010
        public const String itemCode_FE001011 = "FE001011"; // AmountFE011
        /// <summary>
        /// After position 012 the numbering does not go on to 013. The next code restarts the
        /// position at 001 and raises the section to 002.
        /// </summary>
        public const String itemCode_FE001012 = "FE001012"; // AmountConfirmation

        /// <summary>
        /// Section 2 codes keep the position digits of section 1 and change only the middle digits.
        /// For example, FE002010 is the first amount of section 2.
        /// </summary>
        public const String itemCode_FE002001 = "FE002001"; // VATRegNo
        public const String itemCode_FE002002 = "FE002002"; // FiscalCode
        public const String itemCode_FE002003 = "FE002003"; // SummaryDoc
        public const String itemCode_FE002004 = "FE002004"; // UnexposedVAT
        public const String itemCode_FE002005 = "FE002005"; // RentType
        public const String itemCode_FE002006 = "FE002006"; // SelfInvoice
        public const String itemCode_FE002007 = "FE002007"; // DocumentDate
        public const String itemCode_FE002008 = "FE002008"; // RecordingDate
        public const String itemCode_FE002009 = "FE002009"; // DocumentNumber
        public const String itemCode_FE002010 = "FE002010"; // AmountFE010
        public const String itemCode_FE002011 = "FE002011"; // AmountFE011
        public const String itemCode_FE002012 = "FE002012"; // AmountConfirmation

        /// <summary>
        /// Section 3 has the same twelve positions. In any code, the first three digits after FE
        /// select the section and the last three select the same kind of element as in every other
        /// section.
        /// </summary>
        public const String itemCode_FE003001 = "FE003001"; // VATRegNo
        public const String itemCode_FE003002 = "FE003002"; // FiscalCode
        public const String itemCode_FE003003 = "FE003003"; // SummaryDoc
        public const String itemCode_FE003004 = "FE003004"; // UnexposedVAT
        public const String itemCode_FE003005 = "FE003005"; // RentType
        public const String itemCode_FE003006 = "FE003006"; // SelfInvoice
        public const String itemCode_FE003007 = "FE003007"; // DocumentDate
        public const String itemCode_FE003008 = "FE003008"; // RecordingDate
        public const String itemCode_FE003009 = "FE003009"; // DocumentNumber
        public const String itemCode_FE003010 = "FE003010"; // AmountFE010
        public const String itemCode_FE003011 = "FE003011"; // AmountFE011
        public const String itemCode_FE003012 = "FE003012"; // AmountConfirmation

        /// <summary>
        /// Section 4 codes. Position 007 here, FE004007, again belongs to a date element, as it
        /// does in every section.
        /// </summary>
        public const String itemCode_FE004001 = "FE004001"; // VATRegNo
        public const String itemCode_FE004002 = "FE004002"; // FiscalCode
        public const String itemCode_FE004003 = "FE004003"; // SummaryDoc
        public const String itemCode_FE004004 = "FE004004"; // UnexposedVAT
        public const String itemCode_FE004005 = "FE004005"; // RentType
        public const String itemCode_FE004006 = "FE004006"; // SelfInvoice
        public const String itemCode_FE004007 = "FE004007"; // DocumentDate
        public const String itemCode_FE004008 = "FE004008"; // RecordingDate
        public const String itemCode_FE004009 = "FE004009"; // DocumentNumber
        public const String itemCode_FE004010 = "FE004010"; // AmountFE010
        public const String itemCode_FE004011 = "FE004011"; // AmountFE011
        public const String itemCode_FE004012 = "FE004012"; // AmountConfirmation

        /// <summary>
        /// Section 5 codes, listed in the same order in which the constructor adds the section 5
        /// elements.
        /// </summary>
        public const String itemCode_FE005001 = "FE005001"; // VATRegNo
        public const String itemCode_FE005002 = "FE005002"; // FiscalCode
        public const String itemCode_FE005003 = "FE005003"; // SummaryDoc
        public const String itemCode_FE005004 = "FE005004"; // UnexposedVAT
        public const String itemCode_FE005005 = "FE005005"; // RentType
        public const String itemCode_FE005006 = "FE005006"; // SelfInvoice
        public const String itemCode_FE005007 = "FE005007"; // DocumentDate
        public const String itemCode_FE005008 = "FE005008"; // RecordingDate
        public const String itemCode_FE005009 = "FE005009"; // DocumentNumber
        public const String itemCode_FE005010 = "FE005010"; // AmountFE010
        public const String itemCode_FE005011 = "FE005011"; // AmountFE011
        public const String itemCode_FE005012 = "FE005012"; // AmountConfirmation

        /// <summary>
        /// Section 6 is the last group, so FE006012 is the highest code and the last element the
        /// constructor adds. Six groups of twelve give 72 codes in all.
        /// </summary>
        public const String itemCode_FE006001 = "FE006001"; // VATRegNo
        public const String itemCode_FE006002 = "FE006002"; // FiscalCode
        public const String itemCode_FE006003 = "FE006003"; // SummaryDoc
        public const String itemCode_FE006004 = "FE006004"; // UnexposedVAT
        public const String itemCode_FE006005 = "FE006005"; // RentType
        public const String itemCode_FE006006 = "FE006006"; // SelfInvoice
        public const String itemCode_FE006007 = "FE006007"; // DocumentDate
        public const String itemCode_FE006008 = "FE006008"; // RecordingDate
        public const String itemCode_FE006009 = "FE006009"; // DocumentNumber
        public const String itemCode_FE006010 = "FE006010"; // AmountFE010
        public const String itemCode_FE006011 = "FE006011"; // AmountFE011
        public const String itemCode_FE006012 = "FE006012"; // AmountConfirmation
        #endregion


        #region FILE FIELDS

        // FIELD - MID SUPPLIES
        // -----------------------
        #region FIELD - MID SUPPLIES FOR SECTION 1

        private VATFileRegNumberElement vatRegNo_FE001001;
        /// <summary>
        /// Each section keeps one field per position, typed by the kind of value stored there. The
        /// class is not partial and the fields are private, so only the constructor in this class
        /// assigns them.
        /// </summary>
        private VATFileFiscalCodeElement fiscalCode_FE001002;
        /// <summary>
        /// The check-typed positions of section 1 are 003, 004, 006 and 012, and all four get
        /// SplitValue before being added.
        /// </summary>
        private VATFileCheckElement summaryDoc_FE001003;
        private VATFileCheckElement unexposedVAT_FE001004;
        private VATFileAlfanumericElement rentType_FE001005;
        private VATFileCheckElement selfInvoice_FE001006;
        /// <summary>
        /// The two date fields of the section, the only positions stored as VATFileDateElement.
        /// </summary>
        private VATFileDateElement documentDate_FE001007;
        private VATFileDateElement recordingDate_FE001008;
        private VATFileAlfanumericElement documentNumber_FE001009;
        /// <summary>
        /// The two amount fields. They are named without the underscore the other fields use, in
        /// step with their key field constants.
        /// </summary>
        private VATFileAmountElement amountFE001010;
        private VATFileAmountElement amountFE001011;
        private VATFileCheckElement amountConfirmation_FE001012;
        #endregion
        #region FIELD - MID SUPPLIES FOR SECTION 2

        /// <summary>
        /// Section 2 has the same types at the same positions as section 1, so a field's type
        /// depends only on its last three digits.
        /// </summary>
        private VATFileRegNumberElement vatRegNo_FE002001;
        private VATFileFiscalCodeElement fiscalCode_FE002002;
        private VATFileCheckElement summaryDoc_FE002003;
        private VATFileCheckElement unexposedVAT_FE002004;
        private VATFileAlfanumericElement rentType_FE002005;
        private VATFileCheckElement selfInvoice_FE002006;
        private VATFileDateElement documentDate_FE002007;
        private VATFileDateElement recordingDate_FE002008;
        private VATFileAlfanumericElement documentNumber_FE002009;
        private VATFileAmountElement amountFE002010;
        private VATFileAmountElement amountFE002011;
        private VATFileCheckElement amountConfirmation_FE002012;
        #endregion
        #region FIELD - MID SUPPLIES FOR SECTION 3

        /// <summary>
        /// Section 3 fields, one for each item code from FE003001 to FE003012.
        /// </summary>
        private VATFileRegNumberElement vatRegNo_FE003001;
        private VATFileFiscalCodeElement fiscalCode_FE003002;
        private VATFileCheckElement summaryDoc_FE003003;
        private VATFileCheckElement unexposedVAT_FE003004;
        private VATFileAlfanumericElement rentType_FE003005;
        private VATFileCheckElement selfInvoice_FE003006;
        /// <summary>
        /// The date pair of section 3; neither gets SplitValue in the constructor.
        /// </summary>
        private VATFileDateElement documentDate_FE003007;
        private VATFileDateElement recordingDate_FE003008;
        private VATFileAlfanumericElement documentNumber_FE003009;
        private VATFileAmountElement amountFE003010;
        private VATFileAmountElement amountFE003011;
        private VATFileCheckElement amountConfirmation_FE003012;
        #endregion
        #region FIELD - MID SUPPLIES FOR SECTION 4

        /// <summary>
        /// Section 4 fields. Their names are what the key field constants give when formatted with
        /// "004".
        /// </summary>
        private VATFileRegNumberElement vatRegNo_FE004001;
        private VATFileFiscalCodeElement fiscalCode_FE004002;
        private VATFileCheckElement summaryDoc_FE004003;
        private VATFileCheckElement unexposedVAT_FE004004;
        private VATFileAlfanumericElement rentType_FE004005;
        private VATFileCheckElement selfInvoice_FE004006;
        private VATFileDateElement documentDate_FE004007;
        private VATFileDateElement recordingDate_FE004008;
        private VATFileAlfanumericElement documentNumber_FE004009;
        /// <summary>
        /// The section 4 amounts, added without SplitValue.
        /// </summary>
        private VATFileAmountElement amountFE004010;
        private VATFileAmountElement amountFE004011;
        private VATFileCheckElement amountConfirmation_FE004012;
        #endregion
        #region FIELD - MID SUPPLIES FOR SECTION 5

        /// <summary>
        /// Section 5 fields, filled in by the constructor's fifth creation block.
        /// </summary>
        private VATFileRegNumberElement vatRegNo_FE005001;
        private VATFileFiscalCodeElement fiscalCode_FE005002;
        private VATFileCheckElement summaryDoc_FE005003;
        private VATFileCheckElement unexposedVAT_FE005004;
        private VATFileAlfanumericElement rentType_FE005005;
        private VATFileCheckElement selfInvoice_FE005006;
        private VATFileDateElement documentDate_FE005007;
        private VATFileDateElement recordingDate_FE005008;
        private VATFileAlfanumericElement documentNumber_FE005009;
        /// <summary>
        /// The amount pair of section 5, stored as VATFileAmountElement like those of every other
        /// section.
        /// </summary>
        private VATFileAmountElement amountFE005010;
        private VATFileAmountElement amountFE005011;
        private VATFileCheckElement amountConfirmation_FE005012;
        #endregion
        #region FIELD - MID SUPPLIES FOR SECTION 6

        /// <summary>
        /// Section 6 fields, the last twelve that the constructor assigns and adds.
        /// </summary>
        private VATFileRegNumberElement vatRegNo_FE006001;
        private VATFileFiscalCodeElement fiscalCode_FE006002;
        private VATFileCheckElement summaryDoc_FE006003;
        private VATFileCheckElement unexposedVAT_FE006004;
        private VATFileAlfanumericElement rentType_FE006005;
        private VATFileCheckElement selfInvoice_FE006006;
        private VATFileDateElement documentDate_FE006007;
        private VATFileDateElement recordingDate_FE006008;
        private VATFileAlfanumericElement documentNumber_FE006009;
        private VATFileAmountElement amountFE006010;
        private VATFileAmountElement amountFE006011;
        /// <summary>
        /// The last field of the class; its element is the final one passed to Add.
        /// </summary>
        private VATFileCheckElement amountConfirmation_FE006012;
        #endregion
        #endregion


        /// <summary>
        /// Creates all 72 elements eagerly, so every property returns a non-null element once the
        /// object exists. base() runs before this body, so any setup it does comes before the first
        /// Add. Each element goes into its field before Add, and split elements get SplitValue
        /// before Add as well. The Add calls run FE001001 through FE001012, then FE002001 onward,
        /// and end at FE006012.
        /// </summary>
        public SPD_FEFields()
            : base()
        {
            #region FIELD CREATION - MID SUPPLIES FOR SECTION 1

            // Position 001 in each section is created from its item code alone and added with no
            // further setup. The same holds for the fiscal code at position 002.
            vatRegNo_FE001001 = new VATFileRegNumberElement(itemCode_FE001001);
            this.Add(vatRegNo_FE001001);

            fiscalCode_FE001002 = new VATFileFiscalCodeElement(itemCode_FE001002);
            this.Add(fiscalCode_FE001002);

            // SplitValue is set between construction and Add, so the element already has the
            // setting when Add receives it. Positions 003, 004, 005, 006, 009 and 012 get it in
            // every section.
            summaryDoc_FE001003 = new VATFileCheckElement(itemCode_FE001003);
            summaryDoc_FE001003.SplitValue = true;
            this.Add(summaryDoc_FE001003);

            unexposedVAT_FE001004 = new VATFileCheckElement(itemCode_FE001004);
            unexposedVAT_FE001004.SplitValue = true;
            this.Add(unexposedVAT_FE001004);

            // Position 005 uses the alphanumeric type with SplitValue, the same pairing as
            // position 009. The field and the RentType_FE001005 property share this type, so
            // changing it touches all three.
            rentType_FE001005 = new VATFileAlfanumericElement(itemCode_FE001005);
            rentType_FE001005.SplitValue = true;
            this.Add(rentType_FE001005);

            selfInvoice_FE001006 = new VATFileCheckElement(itemCode_FE001006);
            selfInvoice_FE001006.SplitValue = true;
            this.Add(selfInvoice_FE001006);

            // Neither date element gets SplitValue, so both keep whatever their type sets by
            // default.
            documentDate_FE001007 = new VATFileDateElement(itemCode_FE001007);
            this.Add(documentDate_FE001007);

            recordingDate_FE001008 = new VATFileDateElement(itemCode_FE001008);
            this.Add(recordingDate_FE001008);

            documentNumber_FE001009 = new VATFileAlfanumericElement(itemCode_FE001009);
            documentNumber_FE001009.SplitValue = true;
            this.Add(documentNumber_FE001009);

            // The amount elements are added without SplitValue, like the dates, the registration
            // number and the fiscal code.
            amountFE001010 = new VATFileAmountElement(itemCode_FE001010);
            this.Add(amountFE001010);

            amountFE001011 = new VATFileAmountElement(itemCode_FE001011);
            this.Add(amountFE001011);

            // The last element of section 1; the next Add starts section 2 at FE002001.
            amountConfirmation_FE001012 = new VATFileCheckElement(itemCode_FE001012);
            amountConfirmation_FE001012.SplitValue = true;
            this.Add(amountConfirmation_FE001012);
            #endregion

            #region FIELD CREATION - MID SUPPLIES FOR SECTION 2

            // Section 2 repeats section 1 step for step with its 002 codes and fields. If one
            // section's steps are edited and the others are not, the sections end up with
            // different element setups, while the constants and properties still stay at twelve
            // per section.
            vatRegNo_FE002001 = new VATFileRegNumberElement(itemCode_FE002001);
            this.Add(vatRegNo_FE002001);

            fiscalCode_FE002002 = new VATFileFiscalCodeElement(itemCode_FE002002);
            this.Add(fiscalCode_FE002002);

            // The section 2 check element at position 003, split like its section 1 counterpart.
            summaryDoc_FE002003 = new VATFileCheckElement(itemCode_FE002003);
            summaryDoc_FE002003.SplitValue = true;
            this.Add(summaryDoc_FE002003);

            unexposedVAT_FE002004 = new VATFileCheckElement(itemCode_FE002004);
            unexposedVAT_FE002004.SplitValue = true;
            this.Add(unexposedVAT_FE002004);

            rentType_FE002005 = new VATFileAlfanumericElement(itemCode_FE002005);
            rentType_FE002005.SplitValue = true;
            this.Add(rentType_FE002005);

            selfInvoice_FE002006 = new VATFileCheckElement(itemCode_FE002006);
            selfInvoice_FE002006.SplitValue = true;
            this.Add(selfInvoice_FE002006);

            documentDate_FE002007 = new VATFileDateElement(itemCode_FE002007);
            this.Add(documentDate_FE002007);

            recordingDate_FE002008 = new VATFileDateElement(itemCode_FE002008);
            this.Add(recordingDate_FE002008);

            // The section 2 document number is alphanumeric and split, matching position 009
            // elsewhere.
            documentNumber_FE002009 = new VATFileAlfanumericElement(itemCode_FE002009);
            documentNumber_FE002009.SplitValue = true;
            this.Add(documentNumber_FE002009);

            amountFE002010 = new VATFileAmountElement(itemCode_FE002010);
            this.Add(amountFE002010);

            amountFE002011 = new VATFileAmountElement(itemCode_FE002011);
            this.Add(amountFE002011);

            // Closes section 2; the twenty-four elements added so far cover codes FE001001 to
            // FE002012.
            amountConfirmation_FE002012 = new VATFileCheckElement(itemCode_FE002012);
            amountConfirmation_FE002012.SplitValue = true;
            this.Add(amountConfirmation_FE002012);
            #endregion

            #region FIELD CREATION - MID SUPPLIES FOR SECTION 3

            // Section 3 creation follows the same pattern with FE003 codes, so the collection
            // already holds 24 elements when this first Add runs.
            vatRegNo_FE003001 = new VATFileRegNumberElement(itemCode_FE003001);
            this.Add(vatRegNo_FE003001);

            fiscalCode_FE003002 = new VATFileFiscalCodeElement(itemCode_FE003002);
            this.Add(fiscalCode_FE003002);

            summaryDoc_FE003003 = new VATFileCheckElement(itemCode_FE003003);
            summaryDoc_FE003003.SplitValue = true;
            this.Add(summaryDoc_FE003003);

            unexposedVAT_FE003004 = new VATFileCheckElement(itemCode_FE003004);
            unexposedVAT_FE003004.SplitValue = true;
            this.Add(unexposedVAT_FE003004);

            rentType_FE003005 = new VATFileAlfanumericElement(itemCode_FE003005);
            rentType_FE003005.SplitValue = true;
            this.Add(rentType_FE003005);

            selfInvoice_FE003006 = new VATFileCheckElement(itemCode_FE003006);
            selfInvoice_FE003006.SplitValue = true;
            this.Add(selfInvoice_FE003006);

            // The date elements of section 3 are added without SplitValue, just as in the other
            // sections.
            documentDate_FE003007 = new VATFileDateElement(itemCode_FE003007);
            this.Add(documentDate_FE003007);

            recordingDate_FE003008 = new VATFileDateElement(itemCode_FE003008);
            this.Add(recordingDate_FE003008);

            documentNumber_FE003009 = new VATFileAlfanumericElement(itemCode_FE003009);
            documentNumber_FE003009.SplitValue = true;
            this.Add(documentNumber_FE003009);

            amountFE003010 = new VATFileAmountElement(itemCode_FE003010);
            this.Add(amountFE003010);

            amountFE003011 = new VATFileAmountElement(itemCode_FE003011);
            this.Add(amountFE003011);

            amountConfirmation_FE003012 = new VATFileCheckElement(itemCode_FE003012);
            amountConfirmation_FE003012.SplitValue = true;
            // After this Add, 36 elements have been added, half of the 72 the constructor creates.
            this.Add(amountConfirmation_FE003012);
            #endregion

            #region FIELD CREATION - MID SUPPLIES FOR SECTION 4

            // Section 4 begins with its registration number element, created from FE004001 and
            // added as is.
            vatRegNo_FE004001 = new VATFileRegNumberElement(itemCode_FE004001);
            this.Add(vatRegNo_FE004001);

            fiscalCode_FE004002 = new VATFileFiscalCodeElement(itemCode_FE004002);
            this.Add(fiscalCode_FE004002);

            summaryDoc_FE004003 = new VATFileCheckElement(itemCode_FE004003);
            summaryDoc_FE004003.SplitValue = true;
            this.Add(summaryDoc_FE004003);

            unexposedVAT_FE004004 = new VATFileCheckElement(itemCode_FE004004);
            unexposedVAT_FE004004.SplitValue = true;
            this.Add(unexposedVAT_FE004004);

            rentType_FE004005 = new VATFileAlfanumericElement(itemCode_FE004005);
            rentType_FE004005.SplitValue = true;
            this.Add(rentType_FE004005);

            selfInvoice_FE004006 = new VATFileCheckElement(itemCode_FE004006);
            selfInvoice_FE004006.SplitValue = true;
            this.Add(selfInvoice_FE004006);

            documentDate_FE004007 = new VATFileDateElement(itemCode_FE004007);
            this.Add(documentDate_FE004007);

            recordingDate_FE004008 = new VATFileDateElement(itemCode_FE004008);
            this.Add(recordingDate_FE004008);

            // The position 009 element of section 4 gets SplitValue before Add, as it does in
            // every section.
            documentNumber_FE004009 = new VATFileAlfanumericElement(itemCode_FE004009);
            documentNumber_FE004009.SplitValue = true;
            this.Add(documentNumber_FE004009);

            amountFE004010 = new VATFileAmountElement(itemCode_FE004010);
            this.Add(amountFE004010);

            amountFE004011 = new VATFileAmountElement(itemCode_FE004011);
            this.Add(amountFE004011);

            amountConfirmation_FE004012 = new VATFileCheckElement(itemCode_FE004012);
            amountConfirmation_FE004012.SplitValue = true;
            this.Add(amountConfirmation_FE004012);
            #endregion

            #region FIELD CREATION - MID SUPPLIES FOR SECTION 5

            // Section 5 creation; each field is assigned before Add, so the field and the element
            // handed to Add are the same one.
            vatRegNo_FE005001 = new VATFileRegNumberElement(itemCode_FE005001);
            this.Add(vatRegNo_FE005001);

            fiscalCode_FE005002 = new VATFileFiscalCodeElement(itemCode_FE005002);
            this.Add(fiscalCode_FE005002);

            summaryDoc_FE005003 = new VATFileCheckElement(itemCode_FE005003);
            summaryDoc_FE005003.SplitValue = true;
            this.Add(summaryDoc_FE005003);

            unexposedVAT_FE005004 = new VATFileCheckElement(itemCode_FE005004);
            unexposedVAT_FE005004.SplitValue = true;
            this.Add(unexposedVAT_FE005004);

            rentType_FE005005 = new VATFileAlfanumericElement(itemCode_FE005005);
            rentType_FE005005.SplitValue = true;
            this.Add(rentType_FE005005);

            selfInvoice_FE005006 = new VATFileCheckElement(itemCode_FE005006);
            selfInvoice_FE005006.SplitValue = true;
            this.Add(selfInvoice_FE005006);

            documentDate_FE005007 = new VATFileDateElement(itemCode_FE005007);
            this.Add(documentDate_FE005007);

            recordingDate_FE005008 = new VATFileDateElement(itemCode_FE005008);
            this.Add(recordingDate_FE005008);

            documentNumber_FE005009 = new VATFileAlfanumericElement(itemCode_FE005009);
            documentNumber_FE005009.SplitValue = true;
            this.Add(documentNumber_FE005009);

            amountFE005010 = new VATFileAmountElement(itemCode_FE005010);
            this.Add(amountFE005010);

            amountFE005011 = new VATFileAmountElement(itemCode_FE005011);
            this.Add(amountFE005011);

            // The section 5 confirmation check element is split and added last for its section, so
            // 60 elements have been added at this point.
            amountConfirmation_FE005012 = new VATFileCheckElement(itemCode_FE005012);
            amountConfirmation_FE005012.SplitValue = true;
            this.Add(amountConfirmation_FE005012);
            #endregion

            #region FIELD CREATION - MID SUPPLIES FOR SECTION 6

            // The final section: the next twelve Add calls bring the total to 72.
            vatRegNo_FE006001 = new VATFileRegNumberElement(itemCode_FE006001);
            this.Add(vatRegNo_FE006001);

            fiscalCode_FE006002 = new VATFileFiscalCodeElement(itemCode_FE006002);
            this.Add(fiscalCode_FE006002);

            summaryDoc_FE006003 = new VATFileCheckElement(itemCode_FE006003);
            summaryDoc_FE006003.SplitValue = true;
            this.Add(summaryDoc_FE006003);

            unexposedVAT_FE006004 = new VATFileCheckElement(itemCode_FE006004);
            unexposedVAT_FE006004.SplitValue = true;
            this.Add(unexposedVAT_FE006004);

            rentType_FE006005 = new VATFileAlfanumericElement(itemCode_FE006005);
            rentType_FE006005.SplitValue = true;
            this.Add(rentType_FE006005);

            selfInvoice_FE006006 = new VATFileCheckElement(itemCode_FE006006);
            selfInvoice_FE006006.SplitValue = true;
            this.Add(selfInvoice_FE006006);

            documentDate_FE006007 = new VATFileDateElement(itemCode_FE006007);
            this.Add(documentDate_FE006007);

            recordingDate_FE006008 = new VATFileDateElement(itemCode_FE006008);
            this.Add(recordingDate_FE006008);

            documentNumber_FE006009 = new VATFileAlfanumericElement(itemCode_FE006009);
            documentNumber_FE006009.SplitValue = true;
            this.Add(documentNumber_FE006009);

            amountFE006010 = new VATFileAmountElement(itemCode_FE006010);
            this.Add(amountFE006010);

            amountFE006011 = new VATFileAmountElement(itemCode_FE006011);
            this.Add(amountFE006011);

            // Last element the constructor creates and adds, with code FE006012.
            amountConfirmation_FE006012 = new VATFileCheckElement(itemCode_FE006012);
            amountConfirmation_FE006012.SplitValue = true;
            this.Add(amountConfirmation_FE006012);
            #endregion
        }


        #region Section 1

        #region Properties
        /// <summary>
        /// Property che rappresenta il valore VATRegNo
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FE001001
        {
            // Returns the element created and added in the constructor. There is no setter, so
            // callers cannot change which element this property returns.
            get
            {
                return vatRegNo_FE001001;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore FiscalCode
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FE001002
        {
            // The section 1 fiscal code element, FE001002. It is never null once construction
            // ends, because the constructor assigns every field before returning.
            get
            {
                return fiscalCode_FE001002;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SummaryDoc
        /// </summary>
        public VATFileCheckElement SummaryDoc_FE001003
        {
            // Returns the position 003 check element, the first element in the section that gets
            // SplitValue.
            get
            {
                return summaryDoc_FE001003;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore UnexposedVAT
        /// </summary>
        public VATFileCheckElement UnexposedVAT_FE001004
        {
            get
            {
                return unexposedVAT_FE001004;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RentType
        /// </summary>
        public VATFileAlfanumericElement RentType_FE001005
        {
            // Returns an alphanumeric element, not a check, even though position 005 lies between
            // check positions.
            get
            {
                return rentType_FE001005;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SelfInvoice
        /// </summary>
        public VATFileCheckElement SelfInvoice_FE001006
        {
            get
            {
                return selfInvoice_FE001006;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentDate
        /// </summary>
        public VATFileDateElement DocumentDate_FE001007
        {
            // Returns a date element that the constructor added without SplitValue.
            get
            {
                return documentDate_FE001007;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RecordingDate
        /// </summary>
        public VATFileDateElement RecordingDate_FE001008
        {
            get
            {
                return recordingDate_FE001008;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentNumber
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FE001009
        {
            get
            {
                return documentNumber_FE001009;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE010
        /// </summary>
        public VATFileAmountElement AmountFE001010
        {
            // The first amount element. Its property name, like AmountFE001011, has no underscore,
            // matching the field.
            get
            {
                return amountFE001010;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE011
        /// </summary>
        public VATFileAmountElement AmountFE001011
        {
            get
            {
                return amountFE001011;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountConfirmation
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FE001012
        {
            // The last property of section 1, returning the element built from FE001012.
            get
            {
                return amountConfirmation_FE001012;
            }
        }
        #endregion
        #endregion


        #region Section 2

        #region Properties
        /// <summary>
        /// Property che rappresenta il valore VATRegNo
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FE002001
        {
            // The first section 2 property. Its name ends in the same digits as the field and item
            // code FE002001.
            get
            {
                return vatRegNo_FE002001;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore FiscalCode
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FE002002
        {
            get
            {
                return fiscalCode_FE002002;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SummaryDoc
        /// </summary>
        public VATFileCheckElement SummaryDoc_FE002003
        {
            // The section 2 SummaryDoc element, created with SplitValue set.
            get
            {
                return summaryDoc_FE002003;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore UnexposedVAT
        /// </summary>
        public VATFileCheckElement UnexposedVAT_FE002004
        {
            get
            {
                return unexposedVAT_FE002004;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RentType
        /// </summary>
        public VATFileAlfanumericElement RentType_FE002005
        {
            // Returns the alphanumeric element for position 005 of section 2.
            get
            {
                return rentType_FE002005;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SelfInvoice
        /// </summary>
        public VATFileCheckElement SelfInvoice_FE002006
        {
            get
            {
                return selfInvoice_FE002006;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentDate
        /// </summary>
        public VATFileDateElement DocumentDate_FE002007
        {
            // The section 2 document date, one of two date elements in the section.
            get
            {
                return documentDate_FE002007;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RecordingDate
        /// </summary>
        public VATFileDateElement RecordingDate_FE002008
        {
            get
            {
                return recordingDate_FE002008;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentNumber
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FE002009
        {
            get
            {
                return documentNumber_FE002009;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE010
        /// </summary>
        public VATFileAmountElement AmountFE002010
        {
            // The first section 2 amount, named without an underscore like the field it returns.
            get
            {
                return amountFE002010;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE011
        /// </summary>
        public VATFileAmountElement AmountFE002011
        {
            get
            {
                return amountFE002011;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountConfirmation
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FE002012
        {
            // Closes section 2's properties with the check element for FE002012.
            get
            {
                return amountConfirmation_FE002012;
            }
        }
        #endregion
        #endregion


        #region Section 3

        #region Properties
        /// <summary>
        /// Property che rappresenta il valore VATRegNo
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FE003001
        {
            // The section 3 registration number, built from FE003001 with no SplitValue.
            get
            {
                return vatRegNo_FE003001;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore FiscalCode
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FE003002
        {
            get
            {
                return fiscalCode_FE003002;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SummaryDoc
        /// </summary>
        public VATFileCheckElement SummaryDoc_FE003003
        {
            // The split check element at position 003 of section 3.
            get
            {
                return summaryDoc_FE003003;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore UnexposedVAT
        /// </summary>
        public VATFileCheckElement UnexposedVAT_FE003004
        {
            get
            {
                return unexposedVAT_FE003004;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RentType
        /// </summary>
        public VATFileAlfanumericElement RentType_FE003005
        {
            get
            {
                return rentType_FE003005;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SelfInvoice
        /// </summary>
        public VATFileCheckElement SelfInvoice_FE003006
        {
            // The section 3 SelfInvoice check element, created with SplitValue.
            get
            {
                return selfInvoice_FE003006;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentDate
        /// </summary>
        public VATFileDateElement DocumentDate_FE003007
        {
            get
            {
                return documentDate_FE003007;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RecordingDate
        /// </summary>
        public VATFileDateElement RecordingDate_FE003008
        {
            // The section 3 recording date at position 008, the second of the section's dates.
            get
            {
                return recordingDate_FE003008;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentNumber
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FE003009
        {
            get
            {
                return documentNumber_FE003009;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE010
        /// </summary>
        public VATFileAmountElement AmountFE003010
        {
            // The first section 3 amount element, at position 010.
            get
            {
                return amountFE003010;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE011
        /// </summary>
        public VATFileAmountElement AmountFE003011
        {
            get
            {
                return amountFE003011;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountConfirmation
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FE003012
        {
            // The last property of section 3, returning the element for FE003012.
            get
            {
                return amountConfirmation_FE003012;
            }
        }
        #endregion
        #endregion


        #region Section 4

        #region Properties
        /// <summary>
        /// Property che rappresenta il valore VATRegNo
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FE004001
        {
            // Returns the first section 4 element, the 37th in the order the constructor adds
            // them.
            get
            {
                return vatRegNo_FE004001;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore FiscalCode
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FE004002
        {
            get
            {
                return fiscalCode_FE004002;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SummaryDoc
        /// </summary>
        public VATFileCheckElement SummaryDoc_FE004003
        {
            get
            {
                return summaryDoc_FE004003;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore UnexposedVAT
        /// </summary>
        public VATFileCheckElement UnexposedVAT_FE004004
        {
            // The split check element for UnexposedVAT in section 4, code FE004004.
            get
            {
                return unexposedVAT_FE004004;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RentType
        /// </summary>
        public VATFileAlfanumericElement RentType_FE004005
        {
            get
            {
                return rentType_FE004005;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SelfInvoice
        /// </summary>
        public VATFileCheckElement SelfInvoice_FE004006
        {
            get
            {
                return selfInvoice_FE004006;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentDate
        /// </summary>
        public VATFileDateElement DocumentDate_FE004007
        {
            // The section 4 document date, built from FE004007.
            get
            {
                return documentDate_FE004007;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RecordingDate
        /// </summary>
        public VATFileDateElement RecordingDate_FE004008
        {
            get
            {
                return recordingDate_FE004008;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentNumber
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FE004009
        {
            get
            {
                return documentNumber_FE004009;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE010
        /// </summary>
        public VATFileAmountElement AmountFE004010
        {
            // The section 4 amount at position 010. Its type matches the same position in every
            // section.
            get
            {
                return amountFE004010;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE011
        /// </summary>
        public VATFileAmountElement AmountFE004011
        {
            get
            {
                return amountFE004011;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountConfirmation
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FE004012
        {
            // Ends the section 4 properties with the confirmation check element, code FE004012.
            get
            {
                return amountConfirmation_FE004012;
            }
        }
        #endregion
        #endregion


        #region Section 5

        #region Properties
        /// <summary>
        /// Property che rappresenta il valore VATRegNo
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FE005001
        {
            // The first section 5 property, returning the element created from FE005001.
            get
            {
                return vatRegNo_FE005001;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore FiscalCode
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FE005002
        {
            get
            {
                return fiscalCode_FE005002;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SummaryDoc
        /// </summary>
        public VATFileCheckElement SummaryDoc_FE005003
        {
            get
            {
                return summaryDoc_FE005003;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore UnexposedVAT
        /// </summary>
        public VATFileCheckElement UnexposedVAT_FE005004
        {
            // The section 5 UnexposedVAT check element, split in the constructor.
            get
            {
                return unexposedVAT_FE005004;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RentType
        /// </summary>
        public VATFileAlfanumericElement RentType_FE005005
        {
            get
            {
                return rentType_FE005005;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SelfInvoice
        /// </summary>
        public VATFileCheckElement SelfInvoice_FE005006
        {
            get
            {
                return selfInvoice_FE005006;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentDate
        /// </summary>
        public VATFileDateElement DocumentDate_FE005007
        {
            // The section 5 document date, one of the two unsplit date elements.
            get
            {
                return documentDate_FE005007;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RecordingDate
        /// </summary>
        public VATFileDateElement RecordingDate_FE005008
        {
            get
            {
                return recordingDate_FE005008;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentNumber
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FE005009
        {
            get
            {
                return documentNumber_FE005009;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE010
        /// </summary>
        public VATFileAmountElement AmountFE005010
        {
            // The first amount of section 5, code FE005010.
            get
            {
                return amountFE005010;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE011
        /// </summary>
        public VATFileAmountElement AmountFE005011
        {
            get
            {
                return amountFE005011;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountConfirmation
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FE005012
        {
            // The last section 5 property, for FE005012. It is a check element, like position 012
            // everywhere.
            get
            {
                return amountConfirmation_FE005012;
            }
        }
        #endregion
        #endregion


        #region Section 6

        #region Properties
        /// <summary>
        /// Property che rappresenta il valore VATRegNo
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FE006001
        {
            // The first section 6 property. Its element was the 61st passed to Add.
            get
            {
                return vatRegNo_FE006001;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore FiscalCode
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FE006002
        {
            get
            {
                return fiscalCode_FE006002;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SummaryDoc
        /// </summary>
        public VATFileCheckElement SummaryDoc_FE006003
        {
            get
            {
                return summaryDoc_FE006003;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore UnexposedVAT
        /// </summary>
        public VATFileCheckElement UnexposedVAT_FE006004
        {
            // The section 6 UnexposedVAT check element, code FE006004.
            get
            {
                return unexposedVAT_FE006004;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RentType
        /// </summary>
        public VATFileAlfanumericElement RentType_FE006005
        {
            get
            {
                return rentType_FE006005;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore SelfInvoice
        /// </summary>
        public VATFileCheckElement SelfInvoice_FE006006
        {
            get
            {
                return selfInvoice_FE006006;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentDate
        /// </summary>
        public VATFileDateElement DocumentDate_FE006007
        {
            // The section 6 document date, code FE006007.
            get
            {
                return documentDate_FE006007;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore RecordingDate
        /// </summary>
        public VATFileDateElement RecordingDate_FE006008
        {
            get
            {
                return recordingDate_FE006008;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore DocumentNumber
        /// </summary>
        public VATFileAlfanumericElement DocumentNumber_FE006009
        {
            get
            {
                return documentNumber_FE006009;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE010
        /// </summary>
        public VATFileAmountElement AmountFE006010
        {
            // The section 6 amount at position 010; no SplitValue is set on it.
            get
            {
                return amountFE006010;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountFE011
        /// </summary>
        public VATFileAmountElement AmountFE006011
        {
            get
            {
                return amountFE006011;
            }
        }

        /// <summary>
        /// Property che rappresenta il valore AmountConfirmation
        /// </summary>
        public VATFileCheckElement AmountConfirmation_FE006012
        {
            // The final property. It returns the element for FE006012, the last one the
            // constructor adds.
            get
            {
                return amountConfirmation_FE006012;
            }
        }
        #endregion
        #endregion
    }


}
