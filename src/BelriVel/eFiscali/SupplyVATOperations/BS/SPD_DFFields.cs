/*
 * Sets up a fixed grid of fifty input elements for a VAT file record, laid out as ten rows of five
 * columns each: a fiscal code, a date, an amount, an alphanumeric value and a check value. The
 * constructor creates every element with its own item code and passes it straight to the inherited
 * Add, one row at a time. Read-only properties then expose each element by row and column. The
 * item-code constants and the format-string constants follow one numbering scheme, so a
 * three-digit row number plus a fixed column suffix identifies any cell. The only state is the
 * fifty private fields and the base collection they are added to.
 */
using System;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS {
    /// <summary>
    /// The class adds no behaviour of its own beyond construction and accessors. Everything it
    /// builds is handed to the base Add in the constructor, so the base type holds the full grid as
    /// soon as an instance exists, and no call order is needed afterwards.
    /// </summary>
    public class SPD_DFFields : TelematicFileFields {
        #region Costanti

        // POSIZIONE FISSA
        public const String FiscalCode = "fiscalCode_DF{0}001";
        /// <summary>
        /// Each of these format strings takes a three-digit row number in place of {0}, followed by
        /// the fixed column suffix. For example, string.Format(OperationDate, "002") gives
        /// "operationDate_DF002002", which is exactly the name of the private field for row 2,
        /// column 2. The row must be zero-padded to three digits: "2" would give
        /// "operationDate_DF2002", which matches no field here.
        /// </summary>
        public const String OperationDate = "operationDate_DF{0}002";
        /// <summary>
        /// Unlike the other four patterns, this one has no underscore before DF, to match the
        /// amount fields. Formatting it with "007" gives "amountDF007003". Code that builds names
        /// from these strings must not assume they all share one prefix shape.
        /// </summary>
        public const String AmountDF003 = "amountDF{0}003";
        /// <summary>
        /// Formatting with "010" gives "rentType_DF010004", the last alphanumeric cell. Row values
        /// above 010 still format without error but name fields that this class does not declare.
        /// </summary>
        public const String RentType = "rentType_DF{0}004";
        /// <summary>
        /// This covers the fifth column of each row, the check elements.
        /// "amountConfirmation_DF001005" is the first such name and "amountConfirmation_DF010005"
        /// is the last.
        /// </summary>
        public const String AmountConfirmation = "amountConfirmation_DF{0}005";

        // Itemcode Singoli gestiti
        public const String itemCode_DF001001 = "DF001001";
        /// <summary>
        /// Each item code is DF followed by a three-digit row and a three-digit column, so DF001002
        /// is row 1, column 2. These digits are the same ones that a row number and column suffix
        /// produce in the format strings above.
        /// </summary>
        public const String itemCode_DF001002 = "DF001002";
        public const String itemCode_DF001003 = "DF001003";
        public const String itemCode_DF001004 = "DF001004";
        public const String itemCode_DF001005 = "DF001005";

        /// <summary>
        /// Row 2 repeats the five column suffixes of row 1. Every row from 001 to 010 uses the same
        /// layout, so adding a row means adding five codes, five fields, five constructor steps and
        /// five properties together, all using the new row number.
        /// </summary>
        public const String itemCode_DF002001 = "DF002001";
        public const String itemCode_DF002002 = "DF002002";
        public const String itemCode_DF002003 = "DF002003";
        public const String itemCode_DF002004 = "DF002004";
        public const String itemCode_DF002005 = "DF002005";

        public const String itemCode_DF003001 = "DF003001";
        public const String itemCode_DF003002 = "DF003002";
        public const String itemCode_DF003003 = "DF003003";
        public const String itemCode_DF003004 = "DF003004";
        public const String itemCode_DF003005 = "DF003005";

        public const String itemCode_DF004001 = "DF004001";
        public const String itemCode_DF004002 = "DF004002";
        public const String itemCode_DF004003 = "DF004003";
        public const String itemCode_DF004004 = "DF004004";
        public const String itemCode_DF004005 = "DF004005";

        public const String itemCode_DF005001 = "DF005001";
        public const String itemCode_DF005002 = "DF005002";
        public const String itemCode_DF005003 = "DF005003";
        public const String itemCode_DF005004 = "DF005004";
        public const String itemCode_DF005005 = "DF005005";

        public const String itemCode_DF006001 = "DF006001";
        public const String itemCode_DF006002 = "DF006002";
        public const String itemCode_DF006003 = "DF006003";
        public const String itemCode_DF006004 = "DF006004";
        public const String itemCode_DF006005 = "DF006005";

        public const String itemCode_DF007001 = "DF007001";
        public const String itemCode_DF007002 = "DF007002";
        public const String itemCode_DF007003 = "DF007003";
        public const String itemCode_DF007004 = "DF007004";
        public const String itemCode_DF007005 = "DF007005";

        public const String itemCode_DF008001 = "DF008001";
        public const String itemCode_DF008002 = "DF008002";
        public const String itemCode_DF008003 = "DF008003";
        public const String itemCode_DF008004 = "DF008004";
        public const String itemCode_DF008005 = "DF008005";

        public const String itemCode_DF009001 = "DF009001";
        public const String itemCode_DF009002 = "DF009002";
        public const String itemCode_DF009003 = "DF009003";
        public const String itemCode_DF009004 = "DF009004";
        public const String itemCode_DF009005 = "DF009005";

        /// <summary>
        /// Row 010 is the highest row defined. Nothing in this class checks or limits row numbers,
        /// so the ten rows here are the whole grid.
        /// </summary>
        public const String itemCode_DF010001 = "DF010001";
        public const String itemCode_DF010002 = "DF010002";
        public const String itemCode_DF010003 = "DF010003";
        public const String itemCode_DF010004 = "DF010004";
        public const String itemCode_DF010005 = "DF010005";

        #endregion

        #region Campi

        /// <summary>
        /// The field type sets the column kind: column 1 holds a fiscal-code element, 2 a date, 3
        /// an amount, 4 an alphanumeric and 5 a check element. This sequence is the same in all ten
        /// rows, and the field names embed the matching item code.
        /// </summary>
        private VATFileFiscalCodeElement fiscalCode_DF001001;
        private VATFileDateElement operationDate_DF001002;
        private VATFileAmountElement amountDF001003;
        private VATFileAlfanumericElement rentType_DF001004;
        private VATFileCheckElement amountConfirmation_DF001005;

        /// <summary>
        /// Row 2 uses the same five element types in the same order as row 1. Only the row digits
        /// in the names and item codes change.
        /// </summary>
        private VATFileFiscalCodeElement fiscalCode_DF002001;
        private VATFileDateElement operationDate_DF002002;
        private VATFileAmountElement amountDF002003;
        private VATFileAlfanumericElement rentType_DF002004;
        private VATFileCheckElement amountConfirmation_DF002005;

        private VATFileFiscalCodeElement fiscalCode_DF003001;
        private VATFileDateElement operationDate_DF003002;
        private VATFileAmountElement amountDF003003;
        private VATFileAlfanumericElement rentType_DF003004;
        private VATFileCheckElement amountConfirmation_DF003005;

        private VATFileFiscalCodeElement fiscalCode_DF004001;
        private VATFileDateElement operationDate_DF004002;
        private VATFileAmountElement amountDF004003;
        private VATFileAlfanumericElement rentType_DF004004;
        private VATFileCheckElement amountConfirmation_DF004005;

        private VATFileFiscalCodeElement fiscalCode_DF005001;
        private VATFileDateElement operationDate_DF005002;
        private VATFileAmountElement amountDF005003;
        private VATFileAlfanumericElement rentType_DF005004;
        private VATFileCheckElement amountConfirmation_DF005005;

        private VATFileFiscalCodeElement fiscalCode_DF006001;
        private VATFileDateElement operationDate_DF006002;
        private VATFileAmountElement amountDF006003;
        private VATFileAlfanumericElement rentType_DF006004;
        private VATFileCheckElement amountConfirmation_DF006005;

        private VATFileFiscalCodeElement fiscalCode_DF007001;
        private VATFileDateElement operationDate_DF007002;
        private VATFileAmountElement amountDF007003;
        private VATFileAlfanumericElement rentType_DF007004;
        private VATFileCheckElement amountConfirmation_DF007005;

        private VATFileFiscalCodeElement fiscalCode_DF008001;
        private VATFileDateElement operationDate_DF008002;
        private VATFileAmountElement amountDF008003;
        private VATFileAlfanumericElement rentType_DF008004;
        private VATFileCheckElement amountConfirmation_DF008005;

        private VATFileFiscalCodeElement fiscalCode_DF009001;
        private VATFileDateElement operationDate_DF009002;
        private VATFileAmountElement amountDF009003;
        private VATFileAlfanumericElement rentType_DF009004;
        private VATFileCheckElement amountConfirmation_DF009005;

        /// <summary>
        /// These are the last five fields. Each one is assigned exactly once in the constructor and
        /// nowhere else in the class.
        /// </summary>
        private VATFileFiscalCodeElement fiscalCode_DF010001;
        private VATFileDateElement operationDate_DF010002;
        private VATFileAmountElement amountDF010003;
        private VATFileAlfanumericElement rentType_DF010004;
        private VATFileCheckElement amountConfirmation_DF010005;

        #endregion

        /// <summary>
        /// Builds rows 1 through 10 in order and, within each row, columns 1 through 5. Each
        /// element is passed to Add immediately after it is created and configured. So the base
        /// receives the fifty elements in the sequence DF001001, DF001002, and so on up to
        /// DF010005, and moving a block here changes that sequence.
        /// </summary>
        public SPD_DFFields() {
            // The item code passed to each element constructor is the only thing that tells apart
            // elements of the same type across rows. Pairing a field with another row's constant
            // would register that element under the wrong code, while its property name still
            // pointed at the original cell.
            fiscalCode_DF001001 = new VATFileFiscalCodeElement(itemCode_DF001001);
            this.Add(fiscalCode_DF001001);
            operationDate_DF001002 = new VATFileDateElement(itemCode_DF001002);
            this.Add(operationDate_DF001002);
            amountDF001003 = new VATFileAmountElement(itemCode_DF001003);
            this.Add(amountDF001003);
            rentType_DF001004 = new VATFileAlfanumericElement(itemCode_DF001004);
            // SplitValue is set to true only on the alphanumeric and check columns (4 and 5), and
            // in every row. The fiscal-code, date and amount elements never have it set here, so
            // they keep whatever default their own types give.
            rentType_DF001004.SplitValue = true;
            this.Add(rentType_DF001004);
            amountConfirmation_DF001005 = new VATFileCheckElement(itemCode_DF001005);
            // The flag is set before Add in each case, so the element is already configured at the
            // moment it is handed to the base.
            amountConfirmation_DF001005.SplitValue = true;
            this.Add(amountConfirmation_DF001005);

            // Row 2 follows exactly the same five steps as row 1, with only the codes changed. Any
            // change to one row's setup, such as setting SplitValue on another column, has to be
            // repeated across all ten blocks to keep the rows consistent.
            fiscalCode_DF002001 = new VATFileFiscalCodeElement(itemCode_DF002001);
            this.Add(fiscalCode_DF002001);
            operationDate_DF002002 = new VATFileDateElement(itemCode_DF002002);
            this.Add(operationDate_DF002002);
            amountDF002003 = new VATFileAmountElement(itemCode_DF002003);
            this.Add(amountDF002003);
            rentType_DF002004 = new VATFileAlfanumericElement(itemCode_DF002004);
            rentType_DF002004.SplitValue = true;
            this.Add(rentType_DF002004);
            amountConfirmation_DF002005 = new VATFileCheckElement(itemCode_DF002005);
            amountConfirmation_DF002005.SplitValue = true;
            this.Add(amountConfirmation_DF002005);

            fiscalCode_DF003001 = new VATFileFiscalCodeElement(itemCode_DF003001);
            this.Add(fiscalCode_DF003001);
            operationDate_DF003002 = new VATFileDateElement(itemCode_DF003002);
            this.Add(operationDate_DF003002);
            amountDF003003 = new VATFileAmountElement(itemCode_DF003003);
            this.Add(amountDF003003);
            rentType_DF003004 = new VATFileAlfanumericElement(itemCode_DF003004);
            rentType_DF003004.SplitValue = true;
            this.Add(rentType_DF003004);
            amountConfirmation_DF003005 = new VATFileCheckElement(itemCode_DF003005);
            amountConfirmation_DF003005.SplitValue = true;
            this.Add(amountConfirmation_DF003005);

            fiscalCode_DF004001 = new VATFileFiscalCodeElement(itemCode_DF004001);
            this.Add(fiscalCode_DF004001);
            operationDate_DF004002 = new VATFileDateElement(itemCode_DF004002);
            this.Add(operationDate_DF004002);
            amountDF004003 = new VATFileAmountElement(itemCode_DF004003);
            this.Add(amountDF004003);
            rentType_DF004004 = new VATFileAlfanumericElement(itemCode_DF004004);
            rentType_DF004004.SplitValue = true;
            this.Add(rentType_DF004004);
            amountConfirmation_DF004005 = new VATFileCheckElement(itemCode_DF004005);
            amountConfirmation_DF004005.SplitValue = true;
            this.Add(amountConfirmation_DF004005);

            fiscalCode_DF005001 = new VATFileFiscalCodeElement(itemCode_DF005001);
            this.Add(fiscalCode_DF005001);
            operationDate_DF005002 = new VATFileDateElement(itemCode_DF005002);
            this.Add(operationDate_DF005002);
            amountDF005003 = new VATFileAmountElement(itemCode_DF005003);
            this.Add(amountDF005003);
            rentType_DF005004 = new VATFileAlfanumericElement(itemCode_DF005004);
            rentType_DF005004.SplitValue = true;
            this.Add(rentType_DF005004);
            amountConfirmation_DF005005 = new VATFileCheckElement(itemCode_DF005005);
            amountConfirmation_DF005005.SplitValue = true;
            this.Add(amountConfirmation_DF005005);

            fiscalCode_DF006001 = new VATFileFiscalCodeElement(itemCode_DF006001);
            this.Add(fiscalCode_DF006001);
            operationDate_DF006002 = new VATFileDateElement(itemCode_DF006002);
            this.Add(operationDate_DF006002);
            amountDF006003 = new VATFileAmountElement(itemCode_DF006003);
            this.Add(amountDF006003);
            rentType_DF006004 = new VATFileAlfanumericElement(itemCode_DF006004);
            rentType_DF006004.SplitValue = true;
            this.Add(rentType_DF006004);
            amountConfirmation_DF006005 = new VATFileCheckElement(itemCode_DF006005);
            amountConfirmation_DF006005.SplitValue = true;
            this.Add(amountConfirmation_DF006005);

            // Row 7 continues the same pattern: create the element, set SplitValue on columns 4
            // and 5, then Add.
            fiscalCode_DF007001 = new VATFileFiscalCodeElement(itemCode_DF007001);
            this.Add(fiscalCode_DF007001);
            operationDate_DF007002 = new VATFileDateElement(itemCode_DF007002);
            this.Add(operationDate_DF007002);
            amountDF007003 = new VATFileAmountElement(itemCode_DF007003);
            this.Add(amountDF007003);
            rentType_DF007004 = new VATFileAlfanumericElement(itemCode_DF007004);
            rentType_DF007004.SplitValue = true;
            this.Add(rentType_DF007004);
            amountConfirmation_DF007005 = new VATFileCheckElement(itemCode_DF007005);
            amountConfirmation_DF007005.SplitValue = true;
            this.Add(amountConfirmation_DF007005);

            fiscalCode_DF008001 = new VATFileFiscalCodeElement(itemCode_DF008001);
            this.Add(fiscalCode_DF008001);
            operationDate_DF008002 = new VATFileDateElement(itemCode_DF008002);
            this.Add(operationDate_DF008002);
            amountDF008003 = new VATFileAmountElement(itemCode_DF008003);
            this.Add(amountDF008003);
            rentType_DF008004 = new VATFileAlfanumericElement(itemCode_DF008004);
            rentType_DF008004.SplitValue = true;
            this.Add(rentType_DF008004);
            amountConfirmation_DF008005 = new VATFileCheckElement(itemCode_DF008005);
            amountConfirmation_DF008005.SplitValue = true;
            this.Add(amountConfirmation_DF008005);

            fiscalCode_DF009001 = new VATFileFiscalCodeElement(itemCode_DF009001);
            this.Add(fiscalCode_DF009001);
            operationDate_DF009002 = new VATFileDateElement(itemCode_DF009002);
            this.Add(operationDate_DF009002);
            amountDF009003 = new VATFileAmountElement(itemCode_DF009003);
            this.Add(amountDF009003);
            rentType_DF009004 = new VATFileAlfanumericElement(itemCode_DF009004);
            rentType_DF009004.SplitValue = true;
            this.Add(rentType_DF009004);
            amountConfirmation_DF009005 = new VATFileCheckElement(itemCode_DF009005);
            amountConfirmation_DF009005.SplitValue = true;
            this.Add(amountConfirmation_DF009005);

            // This is the last row. When it completes, 10 × 5 = 50 elements have been passed to
            // Add, one for each item-code constant declared above.
            fiscalCode_DF010001 = new VATFileFiscalCodeElement(itemCode_DF010001);
            this.Add(fiscalCode_DF010001);
            operationDate_DF010002 = new VATFileDateElement(itemCode_DF010002);
            this.Add(operationDate_DF010002);
            amountDF010003 = new VATFileAmountElement(itemCode_DF010003);
            this.Add(amountDF010003);
            rentType_DF010004 = new VATFileAlfanumericElement(itemCode_DF010004);
            rentType_DF010004.SplitValue = true;
            this.Add(rentType_DF010004);
            amountConfirmation_DF010005 = new VATFileCheckElement(itemCode_DF010005);
            amountConfirmation_DF010005.SplitValue = true;
            this.Add(amountConfirmation_DF010005);

        }

        #region Metodi e Proprietà

        /// <summary>
        /// The accessors are get-only and each returns the field assigned in the constructor.
        /// Because the class never reassigns these fields, a caller working through a property
        /// reaches the same element that was handed to Add.
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_DF001001 {
            get {
                return fiscalCode_DF001001;
            }
        }

        /// <summary>
        /// Date accessor for row 1, column 2. It returns the element built with itemCode_DF001002.
        /// </summary>
        public VATFileDateElement OperationDate_DF001002 {
            get {
                return operationDate_DF001002;
            }
        }

        /// <summary>
        /// Its name keeps the amount pattern with no underscore before DF, unlike the neighbouring
        /// properties.
        /// </summary>
        public VATFileAmountElement AmountDF001003 {
            get {
                return amountDF001003;
            }
        }

        /// <summary>
        /// The column-4 accessors return elements that had SplitValue set to true in the
        /// constructor.
        /// </summary>
        public VATFileAlfanumericElement RentType_DF001004 {
            get {
                return rentType_DF001004;
            }
        }

        /// <summary>
        /// The column-5 accessors return the check elements, which also had SplitValue set in the
        /// constructor.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_DF001005 {
            get {
                return amountConfirmation_DF001005;
            }
        }

        /// <summary>
        /// Row 2's accessors mirror row 1's. Each property's digits match the item code of the
        /// element it returns, so FiscalCode_DF002001 yields the element coded DF002001.
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_DF002001 {
            get {
                return fiscalCode_DF002001;
            }
        }

        public VATFileDateElement OperationDate_DF002002 {
            get {
                return operationDate_DF002002;
            }
        }

        public VATFileAmountElement AmountDF002003 {
            get {
                return amountDF002003;
            }
        }

        public VATFileAlfanumericElement RentType_DF002004 {
            get {
                return rentType_DF002004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF002005 {
            get {
                return amountConfirmation_DF002005;
            }
        }

        public VATFileFiscalCodeElement FiscalCode_DF003001 {
            get {
                return fiscalCode_DF003001;
            }
        }

        public VATFileDateElement OperationDate_DF003002 {
            get {
                return operationDate_DF003002;
            }
        }

        public VATFileAmountElement AmountDF003003 {
            get {
                return amountDF003003;
            }
        }

        public VATFileAlfanumericElement RentType_DF003004 {
            get {
                return rentType_DF003004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF003005 {
            get {
                return amountConfirmation_DF003005;
            }
        }

        public VATFileFiscalCodeElement FiscalCode_DF004001 {
            get {
                return fiscalCode_DF004001;
            }
        }

        public VATFileDateElement OperationDate_DF004002 {
            get {
                return operationDate_DF004002;
            }
        }

        public VATFileAmountElement AmountDF004003 {
            get {
                return amountDF004003;
            }
        }

        public VATFileAlfanumericElement RentType_DF004004 {
            get {
                return rentType_DF004004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF004005 {
            get {
                return amountConfirmation_DF004005;
            }
        }

        public VATFileFiscalCodeElement FiscalCode_DF005001 {
            get {
                return fiscalCode_DF005001;
            }
        }

        public VATFileDateElement OperationDate_DF005002 {
            get {
                return operationDate_DF005002;
            }
        }

        public VATFileAmountElement AmountDF005003 {
            get {
                return amountDF005003;
            }
        }

        public VATFileAlfanumericElement RentType_DF005004 {
            get {
                return rentType_DF005004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF005005 {
            get {
                return amountConfirmation_DF005005;
            }
        }

        /// <summary>
        /// Row 6 accessors follow the same one-to-one mapping between property, field and item
        /// code.
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_DF006001 {
            get {
                return fiscalCode_DF006001;
            }
        }

        public VATFileDateElement OperationDate_DF006002 {
            get {
                return operationDate_DF006002;
            }
        }

        public VATFileAmountElement AmountDF006003 {
            get {
                return amountDF006003;
            }
        }

        public VATFileAlfanumericElement RentType_DF006004 {
            get {
                return rentType_DF006004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF006005 {
            get {
                return amountConfirmation_DF006005;
            }
        }

        public VATFileFiscalCodeElement FiscalCode_DF007001 {
            get {
                return fiscalCode_DF007001;
            }
        }

        public VATFileDateElement OperationDate_DF007002 {
            get {
                return operationDate_DF007002;
            }
        }

        public VATFileAmountElement AmountDF007003 {
            get {
                return amountDF007003;
            }
        }

        public VATFileAlfanumericElement RentType_DF007004 {
            get {
                return rentType_DF007004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF007005 {
            get {
                return amountConfirmation_DF007005;
            }
        }

        public VATFileFiscalCodeElement FiscalCode_DF008001 {
            get {
                return fiscalCode_DF008001;
            }
        }

        public VATFileDateElement OperationDate_DF008002 {
            get {
                return operationDate_DF008002;
            }
        }

        public VATFileAmountElement AmountDF008003 {
            get {
                return amountDF008003;
            }
        }

        public VATFileAlfanumericElement RentType_DF008004 {
            get {
                return rentType_DF008004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF008005 {
            get {
                return amountConfirmation_DF008005;
            }
        }

        public VATFileFiscalCodeElement FiscalCode_DF009001 {
            get {
                return fiscalCode_DF009001;
            }
        }

        public VATFileDateElement OperationDate_DF009002 {
            get {
                return operationDate_DF009002;
            }
        }

        public VATFileAmountElement AmountDF009003 {
            get {
                return amountDF009003;
            }
        }

        public VATFileAlfanumericElement RentType_DF009004 {
            get {
                return rentType_DF009004;
            }
        }

        public VATFileCheckElement AmountConfirmation_DF009005 {
            get {
                return amountConfirmation_DF009005;
            }
        }

        /// <summary>
        /// Row 10's accessors are the last in the grid. The class offers no indexer or lookup by
        /// number, so reaching a cell in code means naming its property directly.
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_DF010001 {
            get {
                return fiscalCode_DF010001;
            }
        }

        public VATFileDateElement OperationDate_DF010002 {
            get {
                return operationDate_DF010002;
            }
        }

        public VATFileAmountElement AmountDF010003 {
            get {
                return amountDF010003;
            }
        }

        public VATFileAlfanumericElement RentType_DF010004 {
            get {
                return rentType_DF010004;
            }
        }

        /// <summary>
        /// This is the final property and returns the check element coded DF010005, the last one
        /// passed to Add in the constructor.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_DF010005 {
            get {
                return amountConfirmation_DF010005;
            }
        }
        #endregion
    }
}
