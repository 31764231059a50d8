/*
 * Describes a fixed block of ten repeated rows, NR1 to NR10, for a telematic VAT supply file. Each
 * row holds six typed elements: a VAT registration number, two dates, two amounts and a check
 * element. The constructor builds all sixty elements, tags each with its own item code, and
 * registers each with the inherited Add in ascending code order. Each element is therefore kept
 * both in a typed private field and in the base collection. Read-only properties hand the elements
 * to callers, and two sets of string constants spell out the item codes and a field-name pattern
 * per column.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Adds only construction and getters to the inherited TelematicFileFields, and its layout is
    /// fixed at ten rows of six. No member here adds, removes or reorders rows after construction.
    /// An item code has the form NR, then a three-digit row, then a three-digit column, so NR004005
    /// is row 4, column 5. The column digits always pick the same element kind in every row.
    /// </summary>
    public class SPD_NRFields : ObjectsLibrary.TelematicSupplies.TelematicFileFields
    {
        #region Field Names

        /// <summary>
        /// Each pattern takes the row number in {0} and ends with its own column digits. Formatting
        /// with a zero-padded three-digit row, as in string.Format(DocumentDate, "007"), gives
        /// "documentDate_NR007002", which is the name of the matching private field below. An
        /// unpadded 7 would give "documentDate_NR7002", which matches no field. AmountNR004 and
        /// AmountNR005 have no underscore before NR, which matches the amountNR field names.
        /// </summary>
        public const string
            VATRegNo = "vatRegNo_NR{0}001",
            DocumentDate = "documentDate_NR{0}002",
            RecordingDate = "recordingDate_NR{0}003",
            AmountNR004 = "amountNR{0}004",
            AmountNR005 = "amountNR{0}005",
            AmountConfirmation = "amountConfirmation_NR{0}006";

        /// <summary>
        /// Sixty item codes, one per element, each passed to that element's constructor. Row r and
        /// column c give NR followed by r and c, each padded to three digits, so the tenth row's
        /// check element is NR010006. Columns 001 to 006 keep the same order in every row:
        /// registration number, document date, recording date, first amount, second amount,
        /// confirmation check.
        /// </summary>
        public const string
            itemCode_NR001001 = "NR001001",
            itemCode_NR001002 = "NR001002",
            itemCode_NR001003 = "NR001003",
            itemCode_NR001004 = "NR001004",
            itemCode_NR001005 = "NR001005",
            itemCode_NR001006 = "NR001006",
            itemCode_NR002001 = "NR002001",
            itemCode_NR002002 = "NR002002",
            itemCode_NR002003 = "NR002003",
            itemCode_NR002004 = "NR002004",
            itemCode_NR002005 = "NR002005",
            itemCode_NR002006 = "NR002006",
            itemCode_NR003001 = "NR003001",
            itemCode_NR003002 = "NR003002",
            itemCode_NR003003 = "NR003003",
            itemCode_NR003004 = "NR003004",
            itemCode_NR003005 = "NR003005",
            itemCode_NR003006 = "NR003006",
            itemCode_NR004001 = "NR004001",
            itemCode_NR004002 = "NR004002",
            itemCode_NR004003 = "NR004003",
            itemCode_NR004004 = "NR004004",
            itemCode_NR004005 = "NR004005",
            itemCode_NR004006 = "NR004006",
            itemCode_NR005001 = "NR005001",
            itemCode_NR005002 = "NR005002",
            itemCode_NR005003 = "NR005003",
            itemCode_NR005004 = "NR005004",
            itemCode_NR005005 = "NR005005",
            itemCode_NR005006 = "NR005006",
            itemCode_NR006001 = "NR006001",
            itemCode_NR006002 = "NR006002",
            itemCode_NR006003 = "NR006003",
            itemCode_NR006004 = "NR006004",
            itemCode_NR006005 = "NR006005",
            itemCode_NR006006 = "NR006006",
            itemCode_NR007001 = "NR007001",
            itemCode_NR007002 = "NR007002",
            itemCode_NR007003 = "NR007003",
            itemCode_NR007004 = "NR007004",
            itemCode_NR007005 = "NR007005",
            itemCode_NR007006 = "NR007006",
            itemCode_NR008001 = "NR008001",
            itemCode_NR008002 = "NR008002",
            itemCode_NR008003 = "NR008003",
            itemCode_NR008004 = "NR008004",
            itemCode_NR008005 = "NR008005",
            itemCode_NR008006 = "NR008006",
            itemCode_NR009001 = "NR009001",
            itemCode_NR009002 = "NR009002",
            itemCode_NR009003 = "NR009003",
            itemCode_NR009004 = "NR009004",
            itemCode_NR009005 = "NR009005",
            itemCode_NR009006 = "NR009006",
            itemCode_NR010001 = "NR010001",
            itemCode_NR010002 = "NR010002",
            itemCode_NR010003 = "NR010003",
            itemCode_NR010004 = "NR010004",
            itemCode_NR010005 = "NR010005",
            itemCode_NR010006 = "NR010006";
        
        #endregion

        #region Fields

        #region NR1

        /// <summary>
        /// Row 1 fields; every later region repeats the same six types in the same column order.
        /// These fields stay null until the constructor assigns them, and it assigns all sixty
        /// before it returns.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR001001;
        /// <summary>
        /// Columns 002 and 003 share VATFileDateElement and are told apart only by their item code
        /// and field name.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR001002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR001003;
        /// <summary>
        /// Columns 004 and 005 are both VATFileAmountElement, so the type alone does not say which
        /// amount an element carries.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR001004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR001005;
        /// <summary>
        /// Column 006 is the only check element in the row, and it is the only element the
        /// constructor gives SplitValue = true.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR001006;

        #endregion

        #region NR2

        /// <summary>
        /// Row 2 fields, codes NR002001 to NR002006. Any field declared here but left unassigned in
        /// the constructor would make its getter return null.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR002001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR002002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR002003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR002004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR002005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR002006;

        #endregion

        #region NR3

        /// <summary>
        /// Row 3 fields; the middle three digits of each name, 003, are what the {0} patterns fill
        /// in.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR003001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR003002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR003003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR003004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR003005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR003006;

        #endregion

        #region NR4

        /// <summary>
        /// Row 4 fields, matching codes NR004001 to NR004006 and the getters in the NR4 property
        /// region.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR004001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR004002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR004003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR004004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR004005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR004006;

        #endregion

        #region NR5

        /// <summary>
        /// Row 5 fields. As in every row, column 006 is typed VATFileCheckElement rather than as an
        /// amount element, despite its amountConfirmation name.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR005001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR005002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR005003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR005004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR005005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR005006;

        #endregion

        #region NR6

        /// <summary>
        /// Row 6 fields, item codes NR006001 to NR006006, in the same type order as row 1.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR006001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR006002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR006003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR006004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR006005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR006006;

        #endregion

        #region NR7

        /// <summary>
        /// Row 7 fields; formatting the name patterns with "007" yields exactly these six names.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR007001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR007002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR007003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR007004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR007005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR007006;

        #endregion

        #region NR8

        /// <summary>
        /// Row 8 fields, codes NR008001 to NR008006.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR008001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR008002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR008003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR008004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR008005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR008006;

        #endregion

        #region NR9

        /// <summary>
        /// Row 9 fields, codes NR009001 to NR009006.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR009001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR009002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR009003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR009004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR009005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR009006;

        #endregion

        #region NR10

        /// <summary>
        /// Row 10 fields, the last of the ten. The two-digit row number still fits the three-digit
        /// row part, so the names read vatRegNo_NR010001 and so on.
        /// </summary>
        ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement vatRegNo_NR010001;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement documentDate_NR010002;
        ObjectsLibrary.TelematicSupplies.VATFileDateElement recordingDate_NR010003;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR010004;
        ObjectsLibrary.TelematicSupplies.VATFileAmountElement amountNR010005;
        ObjectsLibrary.TelematicSupplies.VATFileCheckElement amountConfirmation_NR010006;
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the rows in order NR1 to NR10, and within each row columns 001 to 006, so Add
        /// receives the sixty elements in ascending item-code order. Every element is assigned to
        /// its field first and then passed to Add through that field. Any extra setup, here only
        /// SplitValue on the check elements, is done before the element is added.
        /// </summary>
        public SPD_NRFields()
        {
            #region NR1

            // Partita IVA:
            vatRegNo_NR001001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR001001);
            // The Add on the base class is the only step here that puts the element into the
            // inherited collection. Without it, the element would be reachable only through its
            // getter.
            this.Add(this.vatRegNo_NR001001);

            // data documento:
            documentDate_NR001002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR001002);
            // Document date for row 1, code NR001002; the order of Add calls follows the column
            // digits.
            this.Add(this.documentDate_NR001002);

            // data registrazione:
            recordingDate_NR001003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR001003);
            // Recording date, code NR001003, added right after the document date and of the same
            // element type.
            this.Add(this.recordingDate_NR001003);

            // Importo certificato:
            amountNR001004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR001004);
            // First of the two amount elements in the row, code NR001004.
            this.Add(this.amountNR001004);

            // Importo certificato:
            amountNR001005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR001005);
            // Second amount, code NR001005. It has the same type as the first, so only the code
            // and field name distinguish them.
            this.Add(this.amountNR001005);

            // Conferma importi certificati:
            amountConfirmation_NR001006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR001006);
            // SplitValue is set on the check element of every row and on no other element in this
            // class. The other fifty-four elements keep whatever value their own classes give
            // them.
            amountConfirmation_NR001006.SplitValue = true;
            // Added only after SplitValue is set, so the element is already configured when it
            // joins the collection.
            this.Add(this.amountConfirmation_NR001006);

            #endregion

            #region NR2

            // Partita IVA:
            vatRegNo_NR002001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR002001);
            // Row 2 starts here and mirrors row 1 line for line, with 002 as the row part of every
            // code.
            this.Add(this.vatRegNo_NR002001);

            // data documento:
            documentDate_NR002002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR002002);
            this.Add(this.documentDate_NR002002);

            // data registrazione:
            recordingDate_NR002003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR002003);
            this.Add(this.recordingDate_NR002003);

            // Importo certificato:
            amountNR002004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR002004);
            this.Add(this.amountNR002004);

            // Importo certificato:
            amountNR002005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR002005);
            this.Add(this.amountNR002005);

            // Conferma importi certificati:
            amountConfirmation_NR002006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR002006);
            // Same SplitValue setting as in row 1. Leaving it out for one row would make that
            // row's check element behave unlike the other nine.
            amountConfirmation_NR002006.SplitValue = true;
            this.Add(this.amountConfirmation_NR002006);

            #endregion

            #region NR3

            // Partita IVA:
            vatRegNo_NR003001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR003001);
            // Row 3, codes NR003001 to NR003006, added in column order.
            this.Add(this.vatRegNo_NR003001);

            // data documento:
            documentDate_NR003002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR003002);
            this.Add(this.documentDate_NR003002);

            // data registrazione:
            recordingDate_NR003003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR003003);
            this.Add(this.recordingDate_NR003003);

            // Importo certificato:
            amountNR003004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR003004);
            this.Add(this.amountNR003004);

            // Importo certificato:
            amountNR003005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR003005);
            this.Add(this.amountNR003005);

            // Conferma importi certificati:
            amountConfirmation_NR003006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR003006);
            // Check element NR003006 gets SplitValue before its Add, as in every row.
            amountConfirmation_NR003006.SplitValue = true;
            this.Add(this.amountConfirmation_NR003006);

            #endregion

            #region NR4

            // Partita IVA:
            vatRegNo_NR004001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR004001);
            // Row 4 begins with its registration number, code NR004001.
            this.Add(this.vatRegNo_NR004001);

            // data documento:
            documentDate_NR004002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR004002);
            this.Add(this.documentDate_NR004002);

            // data registrazione:
            recordingDate_NR004003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR004003);
            this.Add(this.recordingDate_NR004003);

            // Importo certificato:
            amountNR004004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR004004);
            this.Add(this.amountNR004004);

            // Importo certificato:
            amountNR004005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR004005);
            this.Add(this.amountNR004005);

            // Conferma importi certificati:
            amountConfirmation_NR004006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR004006);
            // Row 4 check element, NR004006, configured like the check elements of the other rows.
            amountConfirmation_NR004006.SplitValue = true;
            this.Add(this.amountConfirmation_NR004006);

            #endregion

            #region NR5

            // Partita IVA:
            vatRegNo_NR005001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR005001);
            // Row 5 begins here; its six Add calls follow the twenty-four made for rows 1 to 4.
            this.Add(this.vatRegNo_NR005001);

            // data documento:
            documentDate_NR005002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR005002);
            this.Add(this.documentDate_NR005002);

            // data registrazione:
            recordingDate_NR005003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR005003);
            this.Add(this.recordingDate_NR005003);

            // Importo certificato:
            amountNR005004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR005004);
            this.Add(this.amountNR005004);

            // Importo certificato:
            amountNR005005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR005005);
            this.Add(this.amountNR005005);

            // Conferma importi certificati:
            amountConfirmation_NR005006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR005006);
            // SplitValue for NR005006, the fifth row's only check element.
            amountConfirmation_NR005006.SplitValue = true;
            this.Add(this.amountConfirmation_NR005006);

            #endregion

            #region NR6

            // Partita IVA:
            vatRegNo_NR006001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR006001);
            // Row 6, codes NR006001 onward, in the same column order as before.
            this.Add(this.vatRegNo_NR006001);

            // data documento:
            documentDate_NR006002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR006002);
            this.Add(this.documentDate_NR006002);

            // data registrazione:
            recordingDate_NR006003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR006003);
            this.Add(this.recordingDate_NR006003);

            // Importo certificato:
            amountNR006004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR006004);
            this.Add(this.amountNR006004);

            // Importo certificato:
            amountNR006005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR006005);
            this.Add(this.amountNR006005);

            // Conferma importi certificati:
            amountConfirmation_NR006006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR006006);
            // Row 6 check element, NR006006, split like every other check element.
            amountConfirmation_NR006006.SplitValue = true;
            this.Add(this.amountConfirmation_NR006006);

            #endregion

            #region NR7

            // Partita IVA:
            vatRegNo_NR007001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR007001);
            // Row 7 begins with NR007001. Thirty-six elements have already been added by this
            // point.
            this.Add(this.vatRegNo_NR007001);

            // data documento:
            documentDate_NR007002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR007002);
            this.Add(this.documentDate_NR007002);

            // data registrazione:
            recordingDate_NR007003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR007003);
            this.Add(this.recordingDate_NR007003);

            // Importo certificato:
            amountNR007004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR007004);
            this.Add(this.amountNR007004);

            // Importo certificato:
            amountNR007005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR007005);
            this.Add(this.amountNR007005);

            // Conferma importi certificati:
            amountConfirmation_NR007006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR007006);
            // SplitValue for NR007006, set before the element is added.
            amountConfirmation_NR007006.SplitValue = true;
            this.Add(this.amountConfirmation_NR007006);

            #endregion

            #region NR8

            // Partita IVA:
            vatRegNo_NR008001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR008001);
            // Row 8, codes NR008001 to NR008006.
            this.Add(this.vatRegNo_NR008001);

            // data documento:
            documentDate_NR008002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR008002);
            this.Add(this.documentDate_NR008002);

            // data registrazione:
            recordingDate_NR008003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR008003);
            this.Add(this.recordingDate_NR008003);

            // Importo certificato:
            amountNR008004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR008004);
            this.Add(this.amountNR008004);

            // Importo certificato:
            amountNR008005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR008005);
            this.Add(this.amountNR008005);

            // Conferma importi certificati:
            amountConfirmation_NR008006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR008006);
            // Row 8 check element, NR008006, given SplitValue as in the other rows.
            amountConfirmation_NR008006.SplitValue = true;
            this.Add(this.amountConfirmation_NR008006);

            #endregion

            #region NR9

            // Partita IVA:
            vatRegNo_NR009001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR009001);
            // Row 9, codes NR009001 to NR009006, added after the forty-eight elements of rows 1 to
            // 8.
            this.Add(this.vatRegNo_NR009001);

            // data documento:
            documentDate_NR009002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR009002);
            this.Add(this.documentDate_NR009002);

            // data registrazione:
            recordingDate_NR009003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR009003);
            this.Add(this.recordingDate_NR009003);

            // Importo certificato:
            amountNR009004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR009004);
            this.Add(this.amountNR009004);

            // Importo certificato:
            amountNR009005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR009005);
            this.Add(this.amountNR009005);

            // Conferma importi certificati:
            amountConfirmation_NR009006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR009006);
            // SplitValue for NR009006, the ninth row's check element.
            amountConfirmation_NR009006.SplitValue = true;
            this.Add(this.amountConfirmation_NR009006);

            #endregion

            #region NR10

            // Partita IVA:
            vatRegNo_NR010001 = new ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(SPD_NRFields.itemCode_NR010001);
            // Row 10, the last row, begins with NR010001.
            this.Add(this.vatRegNo_NR010001);

            // data documento:
            documentDate_NR010002 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR010002);
            this.Add(this.documentDate_NR010002);

            // data registrazione:
            recordingDate_NR010003 = new ObjectsLibrary.TelematicSupplies.VATFileDateElement(SPD_NRFields.itemCode_NR010003);
            this.Add(this.recordingDate_NR010003);

            // Importo certificato:
            amountNR010004 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR010004);
            this.Add(this.amountNR010004);

            // Importo certificato:
            amountNR010005 = new ObjectsLibrary.TelematicSupplies.VATFileAmountElement(SPD_NRFields.itemCode_NR010005);
            this.Add(this.amountNR010005);

            // Conferma importi certificati:
            amountConfirmation_NR010006 = new ObjectsLibrary.TelematicSupplies.VATFileCheckElement(SPD_NRFields.itemCode_NR010006);
            // Last SplitValue assignment; ten check elements in all receive it.
            amountConfirmation_NR010006.SplitValue = true;
            // Sixtieth and final Add call, with code NR010006. After it, every private field holds
            // an element.
            this.Add(this.amountConfirmation_NR010006);

            #endregion
        }

        #endregion

        #region Properties

        #region NR1

        /// <summary>
        /// Getter only, so outside code cannot replace the row 1 registration-number element;
        /// callers use the element the constructor created and added. Each public property name
        /// differs from its private field only in letter case.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR001001
        {
            // Never null once the constructor has finished, because the field is assigned there
            // before any getter can be called.
            get { return vatRegNo_NR001001; }
        }

        /// <summary>
        /// Document date of row 1, code NR001002.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR001002
        {
            get { return documentDate_NR001002; }
        }

        /// <summary>
        /// Recording date of row 1, code NR001003; its type is the same as the document date's.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR001003
        {
            get { return recordingDate_NR001003; }
        }

        /// <summary>
        /// First amount of row 1, code NR001004.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR001004
        {
            get { return amountNR001004; }
        }

        /// <summary>
        /// Second amount of row 1, code NR001005.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR001005
        {
            get { return amountNR001005; }
        }

        /// <summary>
        /// Exposes the row 1 check element, the one created with SplitValue set.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR001006
        {
            get { return amountConfirmation_NR001006; }
        }

        #endregion

        #region NR2

        /// <summary>
        /// Row 2 getters follow the same pattern as row 1, each returning the field assigned in the
        /// constructor's NR2 block.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR002001
        {
            get { return vatRegNo_NR002001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR002002
        {
            get { return documentDate_NR002002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR002003
        {
            get { return recordingDate_NR002003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR002004
        {
            get { return amountNR002004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR002005
        {
            get { return amountNR002005; }
        }

        /// <summary>
        /// Row 2 check element, NR002006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR002006
        {
            get { return amountConfirmation_NR002006; }
        }

        #endregion

        #region NR3

        /// <summary>
        /// Row 3 getters; the digits 003 in each name identify the row.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR003001
        {
            get { return vatRegNo_NR003001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR003002
        {
            get { return documentDate_NR003002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR003003
        {
            get { return recordingDate_NR003003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR003004
        {
            get { return amountNR003004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR003005
        {
            get { return amountNR003005; }
        }

        /// <summary>
        /// Row 3 check element, NR003006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR003006
        {
            get { return amountConfirmation_NR003006; }
        }

        #endregion

        #region NR4

        /// <summary>
        /// Row 4 getters, codes NR004001 to NR004006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR004001
        {
            get { return vatRegNo_NR004001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR004002
        {
            get { return documentDate_NR004002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR004003
        {
            get { return recordingDate_NR004003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR004004
        {
            get { return amountNR004004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR004005
        {
            get { return amountNR004005; }
        }

        /// <summary>
        /// Row 4 check element, NR004006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR004006
        {
            get { return amountConfirmation_NR004006; }
        }

        #endregion

        #region NR5

        /// <summary>
        /// Row 5 getters, returning the elements of codes NR005001 to NR005006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR005001
        {
            get { return vatRegNo_NR005001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR005002
        {
            get { return documentDate_NR005002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR005003
        {
            get { return recordingDate_NR005003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR005004
        {
            get { return amountNR005004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR005005
        {
            get { return amountNR005005; }
        }

        /// <summary>
        /// Row 5 check element, NR005006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR005006
        {
            get { return amountConfirmation_NR005006; }
        }

        #endregion

        #region NR6

        /// <summary>
        /// Row 6 getters, read-only like all the others.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR006001
        {
            get { return vatRegNo_NR006001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR006002
        {
            get { return documentDate_NR006002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR006003
        {
            get { return recordingDate_NR006003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR006004
        {
            get { return amountNR006004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR006005
        {
            get { return amountNR006005; }
        }

        /// <summary>
        /// Row 6 check element, NR006006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR006006
        {
            get { return amountConfirmation_NR006006; }
        }

        #endregion

        #region NR7

        /// <summary>
        /// Row 7 getters, codes NR007001 to NR007006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR007001
        {
            get { return vatRegNo_NR007001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR007002
        {
            get { return documentDate_NR007002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR007003
        {
            get { return recordingDate_NR007003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR007004
        {
            get { return amountNR007004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR007005
        {
            get { return amountNR007005; }
        }

        /// <summary>
        /// Row 7 check element, NR007006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR007006
        {
            get { return amountConfirmation_NR007006; }
        }

        #endregion

        #region NR8

        /// <summary>
        /// Row 8 getters, codes NR008001 to NR008006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR008001
        {
            get { return vatRegNo_NR008001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR008002
        {
            get { return documentDate_NR008002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR008003
        {
            get { return recordingDate_NR008003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR008004
        {
            get { return amountNR008004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR008005
        {
            get { return amountNR008005; }
        }

        /// <summary>
        /// Row 8 check element, NR008006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR008006
        {
            get { return amountConfirmation_NR008006; }
        }

        #endregion

        #region NR9

        /// <summary>
        /// Row 9 getters, codes NR009001 to NR009006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR009001
        {
            get { return vatRegNo_NR009001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR009002
        {
            get { return documentDate_NR009002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR009003
        {
            get { return recordingDate_NR009003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR009004
        {
            get { return amountNR009004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR009005
        {
            get { return amountNR009005; }
        }

        /// <summary>
        /// Row 9 check element, NR009006.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR009006
        {
            get { return amountConfirmation_NR009006; }
        }

        #endregion

        #region NR10

        /// <summary>
        /// Row 10 getters, the last set. A further row would need its own six codes, fields,
        /// constructor block and getters, because the class builds nothing from the patterns.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement VATRegNo_NR010001
        {
            get { return vatRegNo_NR010001; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement DocumentDate_NR010002
        {
            get { return documentDate_NR010002; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileDateElement RecordingDate_NR010003
        {
            get { return recordingDate_NR010003; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR010004
        {
            get { return amountNR010004; }
        }

        public ObjectsLibrary.TelematicSupplies.VATFileAmountElement AmountNR010005
        {
            get { return amountNR010005; }
        }

        /// <summary>
        /// Row 10 check element, NR010006, the last of the sixty elements.
        /// </summary>
        public ObjectsLibrary.TelematicSupplies.VATFileCheckElement AmountConfirmation_NR010006
        {
            get { return amountConfirmation_NR010006; }
        }
        #endregion

        #endregion
    }
}
