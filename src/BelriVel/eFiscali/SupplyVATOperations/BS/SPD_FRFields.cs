/*
 * Models a grid of telematic VAT file items in six rows (the Riga regions) of ten columns, each
 * identified by a code made of FR, a three-digit row and a three-digit column. FR003008, for
 * example, is row 3, column 008. The constructor creates one typed element per cell, keeps it in a
 * private field and registers it with the inherited collection through Add, in row order and then
 * column order. Check elements get SplitValue set to true before they are added. Registration
 * number, date and amount elements are added as constructed. Read-only getters return the stored
 * fields, and no field is written outside the constructor.
 */
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Holds sixty elements, one per item code. Beyond the base type, it adds only the constructor
	/// registrations and one getter per element.
	/// </summary>
	public class SPD_FRFields : TelematicFileFields
	{

		#region Lab SPD

		/// <summary>
		/// These are name templates with a {0} slot for the three-digit row.
		/// string.Format(VATRegNo, "004") gives "vatRegNo_FR004001", which is spelled the same as
		/// the private field for row 4, column 001. The fixed trailing digits select the column, so
		/// each template covers one column across every row.
		/// </summary>
		public const string VATRegNo = "vatRegNo_FR{0}001";
		public const string SummaryDoc = "summaryDoc_FR{0}002";
		public const string DocumentDate = "documentDate_FR{0}003";
		public const string RecordingDate = "recordingDate_FR{0}004";
		public const string UnexposedVAT = "unexposedVAT_FR{0}005";
		public const string ReverseCharge = "reverseCharge_FR{0}006";
		public const string SelfInvoice = "selfInvoice_FR{0}007";
		/// <summary>
		/// The two amount templates have no underscore before FR, unlike the other eight. With
		/// "002" they give "amountFR002008" and "amountFR002009", which keeps them spelled the same
		/// as those two fields.
		/// </summary>
		public const string AmountFR008 = "amountFR{0}008";
		public const string AmountFR009 = "amountFR{0}009";
		/// <summary>
		/// Any text can fill the slot, and nothing here checks it. For example, "7" produces
		/// "amountConfirmation_FR7010", a name that matches none of the fields declared in this
		/// class.
		/// </summary>
		public const string AmountConfirmation = "amountConfirmation_FR{0}010";

		/// <summary>
		/// Each item code is FR plus a three-digit row plus a three-digit column, so FR001001 is
		/// row 1, column 001. There are ten codes per row for rows 001 to 006, sixty in all, and
		/// each is passed to exactly one element constructor below.
		/// </summary>
		public const string itemCode_FR001001 = "FR001001";
		public const string itemCode_FR001002 = "FR001002";
		public const string itemCode_FR001003 = "FR001003";
		public const string itemCode_FR001004 = "FR001004";
		public const string itemCode_FR001005 = "FR001005";
		public const string itemCode_FR001006 = "FR001006";
		public const string itemCode_FR001007 = "FR001007";
		public const string itemCode_FR001008 = "FR001008";
		public const string itemCode_FR001009 = "FR001009";
		public const string itemCode_FR001010 = "FR001010";
		/// <summary>
		/// Row 2 codes repeat the column suffixes 001 to 010 of row 1, so a column suffix names the
		/// same kind of cell in every row.
		/// </summary>
		public const string itemCode_FR002001 = "FR002001";
		public const string itemCode_FR002002 = "FR002002";
		public const string itemCode_FR002003 = "FR002003";
		public const string itemCode_FR002004 = "FR002004";
		public const string itemCode_FR002005 = "FR002005";
		public const string itemCode_FR002006 = "FR002006";
		public const string itemCode_FR002007 = "FR002007";
		public const string itemCode_FR002008 = "FR002008";
		public const string itemCode_FR002009 = "FR002009";
		public const string itemCode_FR002010 = "FR002010";
		public const string itemCode_FR003001 = "FR003001";
		public const string itemCode_FR003002 = "FR003002";
		public const string itemCode_FR003003 = "FR003003";
		public const string itemCode_FR003004 = "FR003004";
		public const string itemCode_FR003005 = "FR003005";
		public const string itemCode_FR003006 = "FR003006";
		public const string itemCode_FR003007 = "FR003007";
		public const string itemCode_FR003008 = "FR003008";
		public const string itemCode_FR003009 = "FR003009";
		public const string itemCode_FR003010 = "FR003010";
		public const string itemCode_FR004001 = "FR004001";
		public const string itemCode_FR004002 = "FR004002";
		public const string itemCode_FR004003 = "FR004003";
		public const string itemCode_FR004004 = "FR004004";
		public const string itemCode_FR004005 = "FR004005";
		public const string itemCode_FR004006 = "FR004006";
		public const string itemCode_FR004007 = "FR004007";
		public const string itemCode_FR004008 = "FR004008";
		public const string itemCode_FR004009 = "FR004009";
		public const string itemCode_FR004010 = "FR004010";
		public const string itemCode_FR005001 = "FR005001";
		public const string itemCode_FR005002 = "FR005002";
		public const string itemCode_FR005003 = "FR005003";
		public const string itemCode_FR005004 = "FR005004";
		public const string itemCode_FR005005 = "FR005005";
		public const string itemCode_FR005006 = "FR005006";
		public const string itemCode_FR005007 = "FR005007";
		public const string itemCode_FR005008 = "FR005008";
		public const string itemCode_FR005009 = "FR005009";
		public const string itemCode_FR005010 = "FR005010";
		/// <summary>
		/// Row 6 is the last row. A seventh row would need its own codes, fields, constructor block
		/// and getters, all in matching positions.
		/// </summary>
		public const string itemCode_FR006001 = "FR006001";
		public const string itemCode_FR006002 = "FR006002";
		public const string itemCode_FR006003 = "FR006003";
		public const string itemCode_FR006004 = "FR006004";
		public const string itemCode_FR006005 = "FR006005";
		public const string itemCode_FR006006 = "FR006006";
		public const string itemCode_FR006007 = "FR006007";
		public const string itemCode_FR006008 = "FR006008";
		public const string itemCode_FR006009 = "FR006009";
		public const string itemCode_FR006010 = "FR006010";

		/// <summary>
		/// There is one private field per cell, and every row uses the same column layout. Column
		/// 001 is a registration number element. Columns 002, 005, 006, 007 and 010 are check
		/// elements. Columns 003 and 004 are date elements, and 008 and 009 are amount elements.
		/// </summary>
		private VATFileRegNumberElement vatRegNo_FR001001;
		private VATFileCheckElement summaryDoc_FR001002;
		private VATFileDateElement documentDate_FR001003;
		private VATFileDateElement recordingDate_FR001004;
		private VATFileCheckElement unexposedVAT_FR001005;
		private VATFileCheckElement reverseCharge_FR001006;
		private VATFileCheckElement selfInvoice_FR001007;
		/// <summary>
		/// Columns 008 and 009 are the only amount elements in a row, and their names carry no
		/// descriptive word beyond amount.
		/// </summary>
		private VATFileAmountElement amountFR001008;
		private VATFileAmountElement amountFR001009;
		private VATFileCheckElement amountConfirmation_FR001010;
		/// <summary>
		/// Row 2 fields repeat the row 1 types column for column; only the row digits in the names
		/// change.
		/// </summary>
		private VATFileRegNumberElement vatRegNo_FR002001;
		private VATFileCheckElement summaryDoc_FR002002;
		private VATFileDateElement documentDate_FR002003;
		private VATFileDateElement recordingDate_FR002004;
		private VATFileCheckElement unexposedVAT_FR002005;
		private VATFileCheckElement reverseCharge_FR002006;
		private VATFileCheckElement selfInvoice_FR002007;
		private VATFileAmountElement amountFR002008;
		private VATFileAmountElement amountFR002009;
		private VATFileCheckElement amountConfirmation_FR002010;
		private VATFileRegNumberElement vatRegNo_FR003001;
		private VATFileCheckElement summaryDoc_FR003002;
		private VATFileDateElement documentDate_FR003003;
		private VATFileDateElement recordingDate_FR003004;
		private VATFileCheckElement unexposedVAT_FR003005;
		private VATFileCheckElement reverseCharge_FR003006;
		private VATFileCheckElement selfInvoice_FR003007;
		private VATFileAmountElement amountFR003008;
		private VATFileAmountElement amountFR003009;
		private VATFileCheckElement amountConfirmation_FR003010;
		private VATFileRegNumberElement vatRegNo_FR004001;
		private VATFileCheckElement summaryDoc_FR004002;
		private VATFileDateElement documentDate_FR004003;
		private VATFileDateElement recordingDate_FR004004;
		private VATFileCheckElement unexposedVAT_FR004005;
		private VATFileCheckElement reverseCharge_FR004006;
		private VATFileCheckElement selfInvoice_FR004007;
		private VATFileAmountElement amountFR004008;
		private VATFileAmountElement amountFR004009;
		private VATFileCheckElement amountConfirmation_FR004010;
		private VATFileRegNumberElement vatRegNo_FR005001;
		private VATFileCheckElement summaryDoc_FR005002;
		private VATFileDateElement documentDate_FR005003;
		private VATFileDateElement recordingDate_FR005004;
		private VATFileCheckElement unexposedVAT_FR005005;
		private VATFileCheckElement reverseCharge_FR005006;
		private VATFileCheckElement selfInvoice_FR005007;
		private VATFileAmountElement amountFR005008;
		private VATFileAmountElement amountFR005009;
		private VATFileCheckElement amountConfirmation_FR005010;
		/// <summary>
		/// Row 6 fields are the last ten assigned in the constructor.
		/// </summary>
		private VATFileRegNumberElement vatRegNo_FR006001;
		private VATFileCheckElement summaryDoc_FR006002;
		private VATFileDateElement documentDate_FR006003;
		private VATFileDateElement recordingDate_FR006004;
		private VATFileCheckElement unexposedVAT_FR006005;
		private VATFileCheckElement reverseCharge_FR006006;
		private VATFileCheckElement selfInvoice_FR006007;
		private VATFileAmountElement amountFR006008;
		private VATFileAmountElement amountFR006009;
		private VATFileCheckElement amountConfirmation_FR006010;


		/// <summary>
		/// Creates the sixty elements row by row, and within each row column by column. Add is
		/// called right after each element is set up, so the base collection receives them in the
		/// order FR001001, FR001002, and so on up to FR006010. Each element must get the item code
		/// constant of its own cell. Passing another cell's constant would give two elements the
		/// same code and leave the original cell with none.
		/// </summary>
		public SPD_FRFields()
			: base()
		{
			// Column 001 of each row is a registration number element, added with no further
			// settings.
			vatRegNo_FR001001 = new VATFileRegNumberElement(itemCode_FR001001);
			this.Add(vatRegNo_FR001001);

			summaryDoc_FR001002 = new VATFileCheckElement(itemCode_FR001002);
			// SplitValue is set before Add, so the element already carries the flag when the base
			// collection receives it. Every check element in this constructor follows that order.
			summaryDoc_FR001002.SplitValue = true;
			this.Add(summaryDoc_FR001002);

			// The date elements in columns 003 and 004 are added as constructed, with no
			// SplitValue assignment.
			documentDate_FR001003 = new VATFileDateElement(itemCode_FR001003);
			this.Add(documentDate_FR001003);

			recordingDate_FR001004 = new VATFileDateElement(itemCode_FR001004);
			this.Add(recordingDate_FR001004);

			// Like every check cell, column 005 takes three steps: construct with its code, set
			// SplitValue to true, then Add.
			unexposedVAT_FR001005 = new VATFileCheckElement(itemCode_FR001005);
			unexposedVAT_FR001005.SplitValue = true;
			this.Add(unexposedVAT_FR001005);

			reverseCharge_FR001006 = new VATFileCheckElement(itemCode_FR001006);
			reverseCharge_FR001006.SplitValue = true;
			this.Add(reverseCharge_FR001006);

			selfInvoice_FR001007 = new VATFileCheckElement(itemCode_FR001007);
			selfInvoice_FR001007.SplitValue = true;
			this.Add(selfInvoice_FR001007);

			// Amount elements take only the item code; nothing else is set on them before they are
			// added.
			amountFR001008 = new VATFileAmountElement(itemCode_FR001008);
			this.Add(amountFR001008);

			amountFR001009 = new VATFileAmountElement(itemCode_FR001009);
			this.Add(amountFR001009);

			// Column 010 is the last cell of row 1, and the next statement begins row 2.
			amountConfirmation_FR001010 = new VATFileCheckElement(itemCode_FR001010);
			amountConfirmation_FR001010.SplitValue = true;
			this.Add(amountConfirmation_FR001010);

			// Row 2 repeats the row 1 recipe with codes FR002001 to FR002010. Any change to how a
			// column is set up has to be repeated in all six row blocks for the rows to stay
			// alike.
			vatRegNo_FR002001 = new VATFileRegNumberElement(itemCode_FR002001);
			this.Add(vatRegNo_FR002001);

			summaryDoc_FR002002 = new VATFileCheckElement(itemCode_FR002002);
			summaryDoc_FR002002.SplitValue = true;
			this.Add(summaryDoc_FR002002);

			documentDate_FR002003 = new VATFileDateElement(itemCode_FR002003);
			this.Add(documentDate_FR002003);

			recordingDate_FR002004 = new VATFileDateElement(itemCode_FR002004);
			this.Add(recordingDate_FR002004);

			unexposedVAT_FR002005 = new VATFileCheckElement(itemCode_FR002005);
			unexposedVAT_FR002005.SplitValue = true;
			this.Add(unexposedVAT_FR002005);

			reverseCharge_FR002006 = new VATFileCheckElement(itemCode_FR002006);
			reverseCharge_FR002006.SplitValue = true;
			this.Add(reverseCharge_FR002006);

			selfInvoice_FR002007 = new VATFileCheckElement(itemCode_FR002007);
			selfInvoice_FR002007.SplitValue = true;
			this.Add(selfInvoice_FR002007);

			amountFR002008 = new VATFileAmountElement(itemCode_FR002008);
			this.Add(amountFR002008);

			amountFR002009 = new VATFileAmountElement(itemCode_FR002009);
			this.Add(amountFR002009);

			amountConfirmation_FR002010 = new VATFileCheckElement(itemCode_FR002010);
			amountConfirmation_FR002010.SplitValue = true;
			this.Add(amountConfirmation_FR002010);

			// Row 3 is built the same way, with codes FR003001 to FR003010.
			vatRegNo_FR003001 = new VATFileRegNumberElement(itemCode_FR003001);
			this.Add(vatRegNo_FR003001);

			summaryDoc_FR003002 = new VATFileCheckElement(itemCode_FR003002);
			summaryDoc_FR003002.SplitValue = true;
			this.Add(summaryDoc_FR003002);

			documentDate_FR003003 = new VATFileDateElement(itemCode_FR003003);
			this.Add(documentDate_FR003003);

			recordingDate_FR003004 = new VATFileDateElement(itemCode_FR003004);
			this.Add(recordingDate_FR003004);

			unexposedVAT_FR003005 = new VATFileCheckElement(itemCode_FR003005);
			unexposedVAT_FR003005.SplitValue = true;
			this.Add(unexposedVAT_FR003005);

			reverseCharge_FR003006 = new VATFileCheckElement(itemCode_FR003006);
			reverseCharge_FR003006.SplitValue = true;
			this.Add(reverseCharge_FR003006);

			selfInvoice_FR003007 = new VATFileCheckElement(itemCode_FR003007);
			selfInvoice_FR003007.SplitValue = true;
			this.Add(selfInvoice_FR003007);

			amountFR003008 = new VATFileAmountElement(itemCode_FR003008);
			this.Add(amountFR003008);

			amountFR003009 = new VATFileAmountElement(itemCode_FR003009);
			this.Add(amountFR003009);

			amountConfirmation_FR003010 = new VATFileCheckElement(itemCode_FR003010);
			amountConfirmation_FR003010.SplitValue = true;
			this.Add(amountConfirmation_FR003010);

			// Row 4 is built the same way, with codes FR004001 to FR004010.
			vatRegNo_FR004001 = new VATFileRegNumberElement(itemCode_FR004001);
			this.Add(vatRegNo_FR004001);

			summaryDoc_FR004002 = new VATFileCheckElement(itemCode_FR004002);
			summaryDoc_FR004002.SplitValue = true;
			this.Add(summaryDoc_FR004002);

			documentDate_FR004003 = new VATFileDateElement(itemCode_FR004003);
			this.Add(documentDate_FR004003);

			recordingDate_FR004004 = new VATFileDateElement(itemCode_FR004004);
			this.Add(recordingDate_FR004004);

			unexposedVAT_FR004005 = new VATFileCheckElement(itemCode_FR004005);
			unexposedVAT_FR004005.SplitValue = true;
			this.Add(unexposedVAT_FR004005);

			reverseCharge_FR004006 = new VATFileCheckElement(itemCode_FR004006);
			reverseCharge_FR004006.SplitValue = true;
			this.Add(reverseCharge_FR004006);

			selfInvoice_FR004007 = new VATFileCheckElement(itemCode_FR004007);
			selfInvoice_FR004007.SplitValue = true;
			this.Add(selfInvoice_FR004007);

			amountFR004008 = new VATFileAmountElement(itemCode_FR004008);
			this.Add(amountFR004008);

			amountFR004009 = new VATFileAmountElement(itemCode_FR004009);
			this.Add(amountFR004009);

			amountConfirmation_FR004010 = new VATFileCheckElement(itemCode_FR004010);
			amountConfirmation_FR004010.SplitValue = true;
			this.Add(amountConfirmation_FR004010);

			// Row 5 is built the same way, with codes FR005001 to FR005010.
			vatRegNo_FR005001 = new VATFileRegNumberElement(itemCode_FR005001);
			this.Add(vatRegNo_FR005001);

			summaryDoc_FR005002 = new VATFileCheckElement(itemCode_FR005002);
			summaryDoc_FR005002.SplitValue = true;
			this.Add(summaryDoc_FR005002);

			documentDate_FR005003 = new VATFileDateElement(itemCode_FR005003);
			this.Add(documentDate_FR005003);

			recordingDate_FR005004 = new VATFileDateElement(itemCode_FR005004);
			this.Add(recordingDate_FR005004);

			unexposedVAT_FR005005 = new VATFileCheckElement(itemCode_FR005005);
			unexposedVAT_FR005005.SplitValue = true;
			this.Add(unexposedVAT_FR005005);

			reverseCharge_FR005006 = new VATFileCheckElement(itemCode_FR005006);
			reverseCharge_FR005006.SplitValue = true;
			this.Add(reverseCharge_FR005006);

			selfInvoice_FR005007 = new VATFileCheckElement(itemCode_FR005007);
			selfInvoice_FR005007.SplitValue = true;
			this.Add(selfInvoice_FR005007);

			amountFR005008 = new VATFileAmountElement(itemCode_FR005008);
			this.Add(amountFR005008);

			amountFR005009 = new VATFileAmountElement(itemCode_FR005009);
			this.Add(amountFR005009);

			amountConfirmation_FR005010 = new VATFileCheckElement(itemCode_FR005010);
			amountConfirmation_FR005010.SplitValue = true;
			this.Add(amountConfirmation_FR005010);

			// Row 6 is the final block. Once its column 010 element is added the constructor
			// returns, and by then all sixty fields are assigned.
			vatRegNo_FR006001 = new VATFileRegNumberElement(itemCode_FR006001);
			this.Add(vatRegNo_FR006001);

			summaryDoc_FR006002 = new VATFileCheckElement(itemCode_FR006002);
			summaryDoc_FR006002.SplitValue = true;
			this.Add(summaryDoc_FR006002);

			documentDate_FR006003 = new VATFileDateElement(itemCode_FR006003);
			this.Add(documentDate_FR006003);

			recordingDate_FR006004 = new VATFileDateElement(itemCode_FR006004);
			this.Add(recordingDate_FR006004);

			unexposedVAT_FR006005 = new VATFileCheckElement(itemCode_FR006005);
			unexposedVAT_FR006005.SplitValue = true;
			this.Add(unexposedVAT_FR006005);

			reverseCharge_FR006006 = new VATFileCheckElement(itemCode_FR006006);
			reverseCharge_FR006006.SplitValue = true;
			this.Add(reverseCharge_FR006006);

			selfInvoice_FR006007 = new VATFileCheckElement(itemCode_FR006007);
			selfInvoice_FR006007.SplitValue = true;
			this.Add(selfInvoice_FR006007);

			amountFR006008 = new VATFileAmountElement(itemCode_FR006008);
			this.Add(amountFR006008);

			amountFR006009 = new VATFileAmountElement(itemCode_FR006009);
			this.Add(amountFR006009);

			amountConfirmation_FR006010 = new VATFileCheckElement(itemCode_FR006010);
			amountConfirmation_FR006010.SplitValue = true;
			this.Add(amountConfirmation_FR006010);
		}

		#region Properties Riga 1
		// Riga 1
		public VATFileRegNumberElement VATRegNo_FR001001
		{
			// Returns the registration number element created for row 1 in the constructor. The
			// property has no setter, so outside code cannot replace the field, and after
			// construction it is never null.
			get
			{
				return (vatRegNo_FR001001);
			}
		}
		public VATFileCheckElement SummaryDoc_FR001002
		{
			get
			{
				return (summaryDoc_FR001002);
			}
		}
		/// <summary>
		/// The getters list column 005 before 003 and 004. This declaration order has no effect on
		/// the order set by the Add calls in the constructor.
		/// </summary>
		public VATFileCheckElement UnexposedVAT_FR001005
		{
			get
			{
				return (unexposedVAT_FR001005);
			}
		}
		/// <summary>
		/// Returns the column 003 date element of row 1. The getters give no access to the item
		/// code beyond what the element itself exposes.
		/// </summary>
		public VATFileDateElement DocumentDate_FR001003
		{
			get
			{
				return (documentDate_FR001003);
			}
		}
		public VATFileDateElement RecordingDate_FR001004
		{
			get
			{
				return (recordingDate_FR001004);
			}
		}
		/// <summary>
		/// The amount property names differ from their fields only by the capital A, as in
		/// AmountFR001008 for amountFR001008. The other getters keep an underscore before FR.
		/// </summary>
		public VATFileAmountElement AmountFR001008
		{
			get
			{
				return (amountFR001008);
			}
		}
		public VATFileAmountElement AmountFR001009
		{
			get
			{
				return (amountFR001009);
			}
		}
		/// <summary>
		/// Column 007 is listed before column 006 among the getters, which again does not affect
		/// the constructor's order.
		/// </summary>
		public VATFileCheckElement SelfInvoice_FR001007
		{
			get
			{
				return (selfInvoice_FR001007);
			}
		}
		public VATFileCheckElement ReverseCharge_FR001006
		{
			get
			{
				return (reverseCharge_FR001006);
			}
		}
		/// <summary>
		/// Every row region ends with the column 010 check element, so this is the last getter of
		/// row 1.
		/// </summary>
		public VATFileCheckElement AmountConfirmation_FR001010
		{
			get
			{
				return (amountConfirmation_FR001010);
			}
		}
		#endregion

		#region Properties Riga 2
		// Riga 2
		public VATFileRegNumberElement VATRegNo_FR002001
		{
			// Each row 2 getter returns the same element type as the row 1 getter for the same
			// column. Code written against one row can move to another by changing only the row
			// digits in the property name.
			get
			{
				return (vatRegNo_FR002001);
			}
		}
		public VATFileCheckElement SummaryDoc_FR002002
		{
			get
			{
				return (summaryDoc_FR002002);
			}
		}
		/// <summary>
		/// Returns the row 2 column 005 check element, which had SplitValue set to true in the
		/// constructor.
		/// </summary>
		public VATFileCheckElement UnexposedVAT_FR002005
		{
			get
			{
				return (unexposedVAT_FR002005);
			}
		}
		public VATFileDateElement DocumentDate_FR002003
		{
			get
			{
				return (documentDate_FR002003);
			}
		}
		public VATFileDateElement RecordingDate_FR002004
		{
			get
			{
				return (recordingDate_FR002004);
			}
		}
		/// <summary>
		/// Returns the row 2 element built from itemCode_FR002008, the first of that row's two
		/// amount cells.
		/// </summary>
		public VATFileAmountElement AmountFR002008
		{
			get
			{
				return (amountFR002008);
			}
		}
		public VATFileAmountElement AmountFR002009
		{
			get
			{
				return (amountFR002009);
			}
		}
		public VATFileCheckElement SelfInvoice_FR002007
		{
			get
			{
				return (selfInvoice_FR002007);
			}
		}
		public VATFileCheckElement ReverseCharge_FR002006
		{
			get
			{
				return (reverseCharge_FR002006);
			}
		}
		/// <summary>
		/// Returns the closing row 2 check element, built from itemCode_FR002010.
		/// </summary>
		public VATFileCheckElement AmountConfirmation_FR002010
		{
			get
			{
				return (amountConfirmation_FR002010);
			}
		}
		#endregion

		#region Properties Riga 3
		// Riga 3
		public VATFileRegNumberElement VATRegNo_FR003001
		{
			// Row 3 getters are declared in the same column sequence as rows 1 and 2: 001, 002,
			// 005, 003, 004, 008, 009, 007, 006, 010.
			get
			{
				return (vatRegNo_FR003001);
			}
		}
		public VATFileCheckElement SummaryDoc_FR003002
		{
			get
			{
				return (summaryDoc_FR003002);
			}
		}
		public VATFileCheckElement UnexposedVAT_FR003005
		{
			get
			{
				return (unexposedVAT_FR003005);
			}
		}
		public VATFileDateElement DocumentDate_FR003003
		{
			get
			{
				return (documentDate_FR003003);
			}
		}
		public VATFileDateElement RecordingDate_FR003004
		{
			get
			{
				return (recordingDate_FR003004);
			}
		}
		/// <summary>
		/// Returns the row 3 amount element for column 008, added with no settings beyond its item
		/// code.
		/// </summary>
		public VATFileAmountElement AmountFR003008
		{
			get
			{
				return (amountFR003008);
			}
		}
		public VATFileAmountElement AmountFR003009
		{
			get
			{
				return (amountFR003009);
			}
		}
		public VATFileCheckElement SelfInvoice_FR003007
		{
			get
			{
				return (selfInvoice_FR003007);
			}
		}
		public VATFileCheckElement ReverseCharge_FR003006
		{
			get
			{
				return (reverseCharge_FR003006);
			}
		}
		public VATFileCheckElement AmountConfirmation_FR003010
		{
			get
			{
				return (amountConfirmation_FR003010);
			}
		}
		#endregion

		#region Properties Riga 4
		// Riga 4
		public VATFileRegNumberElement VATRegNo_FR004001
		{
			// Row 4 getters follow the same pattern and return the fields built from the FR004
			// item codes.
			get
			{
				return (vatRegNo_FR004001);
			}
		}
		public VATFileCheckElement SummaryDoc_FR004002
		{
			get
			{
				return (summaryDoc_FR004002);
			}
		}
		public VATFileCheckElement UnexposedVAT_FR004005
		{
			get
			{
				return (unexposedVAT_FR004005);
			}
		}
		public VATFileDateElement DocumentDate_FR004003
		{
			get
			{
				return (documentDate_FR004003);
			}
		}
		public VATFileDateElement RecordingDate_FR004004
		{
			get
			{
				return (recordingDate_FR004004);
			}
		}
		/// <summary>
		/// Returns the row 4 amount element for column 008; AmountFR004009 below returns its
		/// neighbour in column 009.
		/// </summary>
		public VATFileAmountElement AmountFR004008
		{
			get
			{
				return (amountFR004008);
			}
		}
		public VATFileAmountElement AmountFR004009
		{
			get
			{
				return (amountFR004009);
			}
		}
		public VATFileCheckElement SelfInvoice_FR004007
		{
			get
			{
				return (selfInvoice_FR004007);
			}
		}
		public VATFileCheckElement ReverseCharge_FR004006
		{
			get
			{
				return (reverseCharge_FR004006);
			}
		}
		public VATFileCheckElement AmountConfirmation_FR004010
		{
			get
			{
				return (amountConfirmation_FR004010);
			}
		}
		#endregion

		#region Properties Riga 5
		// Riga 5
		public VATFileRegNumberElement VATRegNo_FR005001
		{
			// Row 5 getters return the fields built from the FR005 item codes, in the same
			// sequence as the earlier rows.
			get
			{
				return (vatRegNo_FR005001);
			}
		}
		public VATFileCheckElement SummaryDoc_FR005002
		{
			get
			{
				return (summaryDoc_FR005002);
			}
		}
		public VATFileCheckElement UnexposedVAT_FR005005
		{
			get
			{
				return (unexposedVAT_FR005005);
			}
		}
		public VATFileDateElement DocumentDate_FR005003
		{
			get
			{
				return (documentDate_FR005003);
			}
		}
		public VATFileDateElement RecordingDate_FR005004
		{
			get
			{
				return (recordingDate_FR005004);
			}
		}
		/// <summary>
		/// Returns the row 5 amount element for column 008, added with only its item code.
		/// </summary>
		public VATFileAmountElement AmountFR005008
		{
			get
			{
				return (amountFR005008);
			}
		}
		public VATFileAmountElement AmountFR005009
		{
			get
			{
				return (amountFR005009);
			}
		}
		public VATFileCheckElement SelfInvoice_FR005007
		{
			get
			{
				return (selfInvoice_FR005007);
			}
		}
		public VATFileCheckElement ReverseCharge_FR005006
		{
			get
			{
				return (reverseCharge_FR005006);
			}
		}
		public VATFileCheckElement AmountConfirmation_FR005010
		{
			get
			{
				return (amountConfirmation_FR005010);
			}
		}
		#endregion

		#region Properties Riga 6
		// Riga 6
		public VATFileRegNumberElement VATRegNo_FR006001
		{
			// Row 6 getters are the last ten. Together the six regions give one property per item
			// code, sixty in all.
			get
			{
				return (vatRegNo_FR006001);
			}
		}
		public VATFileCheckElement SummaryDoc_FR006002
		{
			get
			{
				return (summaryDoc_FR006002);
			}
		}
		public VATFileCheckElement UnexposedVAT_FR006005
		{
			get
			{
				return (unexposedVAT_FR006005);
			}
		}
		public VATFileDateElement DocumentDate_FR006003
		{
			get
			{
				return (documentDate_FR006003);
			}
		}
		public VATFileDateElement RecordingDate_FR006004
		{
			get
			{
				return (recordingDate_FR006004);
			}
		}
		/// <summary>
		/// Returns the row 6 amount element for column 008, built from itemCode_FR006008.
		/// </summary>
		public VATFileAmountElement AmountFR006008
		{
			get
			{
				return (amountFR006008);
			}
		}
		public VATFileAmountElement AmountFR006009
		{
			get
			{
				return (amountFR006009);
			}
		}
		public VATFileCheckElement SelfInvoice_FR006007
		{
			get
			{
				return (selfInvoice_FR006007);
			}
		}
		public VATFileCheckElement ReverseCharge_FR006006
		{
			get
			{
				return (reverseCharge_FR006006);
			}
		}
		public VATFileCheckElement AmountConfirmation_FR006010
		{
			get
			{
				// Returns the element built from FR006010, which is also the last element the
				// constructor adds.
				return (amountConfirmation_FR006010);
			}
		}
		#endregion

		#endregion

	}

}
