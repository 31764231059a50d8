/*
 * Builds the fixed set of field elements for the FA section of the telematic VAT file: three
 * blocks, numbered 001 to 003, each holding the same sixteen positions. The constructor creates
 * one element per item code, sets the flags some positions need, and passes each element to the
 * inherited Add in block-then-position order, so 48 elements are added in total. Each element is
 * also kept in a private field and exposed through a get-only property, so callers can reach a
 * slot by block and position. The public format constants name the same slots: filling {0} with a
 * block number gives the private field name, for example FiscalCode with "002" gives
 * fiscalCode_FA002002.
 */
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Class		:	SPC_FAFields 
    /// Description	:	Campi del tracciato Telematico FA.
    /// </summary>
    public class SPC_FAFields : TelematicFileFields
    {
        /// <summary>
        /// Numero di partita Iva del Fornitore
        /// </summary>
        public const string VATRegNo = "vatRegNo_FA{0}001";
        /// <summary>
        /// Codice Fiscale del Percettore
        /// </summary>
        public const string FiscalCode = "fiscalCode_FA{0}002";
        /// <summary>
        /// Indica la presenza di soli riepiloghi
        /// </summary>
        public const string SummaryDoc = "summaryDoc_FA{0}003";
        /// <summary>
        /// Totale Operazioni Attive
        /// </summary>
        public const string TotalOpNumberCR = "totalOpNumberCR_FA{0}004";
        /// <summary>
        /// Totale Operazioni Passive
        /// </summary>
        public const string TotalOpNumberDB = "totalOpNumberDB_FA{0}005";
        /// <summary>
        /// Tipo di plafond del fornitore
        /// </summary>
        public const string RentType = "rentType_FA{0}006";
        /// <summary>
        /// Cifra significativa fascia Fornitura 1
        /// </summary>
        public const string AmountFA007 = "amountFA{0}007";
        /// <summary>
        /// Cifra della sesta o terza cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA008 = "amountFA{0}008";
        /// <summary>
        /// Cifra della settima o quarta cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA009 = "amountFA{0}009";
        /// <summary>
        /// Cifra della ottava o quinta cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA010 = "amountFA{0}010";
        /// <summary>
        /// Cifra della nona o sesta cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA011 = "amountFA{0}011";
        /// <summary>
        /// Cifra della decima o settima cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA012 = "amountFA{0}012";
        /// <summary>
        /// Cifra della undicesima o ottava cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA013 = "amountFA{0}013";
        /// <summary>
        /// Cifra della dodicesima o nona cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA014 = "amountFA{0}014";
        /// <summary>
        /// Cifra della tredicesima o decima cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA015 = "amountFA{0}015";
        /// <summary>
        /// Cifra della quattordicesima o undicesima cifra fascia Fornitura 1
        /// </summary>
        public const string AmountFA016 = "amountFA{0}016";

        /// <summary>
        /// Item codes are FA, then a three-digit block number, then a three-digit position, so
        /// FA001007 is position 007 of block 001. Each code is passed to exactly one element
        /// constructor below, and positions 001 to 016 match the suffixes of the format constants
        /// above.
        /// </summary>
        public const string itemCode_FA001001 = "FA001001";
        public const string itemCode_FA001002 = "FA001002";
        public const string itemCode_FA001003 = "FA001003";
        public const string itemCode_FA001004 = "FA001004";
        public const string itemCode_FA001005 = "FA001005";
        public const string itemCode_FA001006 = "FA001006";
        public const string itemCode_FA001007 = "FA001007";
        public const string itemCode_FA001008 = "FA001008";
        public const string itemCode_FA001009 = "FA001009";
        public const string itemCode_FA001010 = "FA001010";
        public const string itemCode_FA001011 = "FA001011";
        public const string itemCode_FA001012 = "FA001012";
        public const string itemCode_FA001013 = "FA001013";
        public const string itemCode_FA001014 = "FA001014";
        public const string itemCode_FA001015 = "FA001015";
        public const string itemCode_FA001016 = "FA001016";
        /// <summary>
        /// Block 002 uses the same sixteen positions as block 001. The constructor pairs each code
        /// with an element type by its position, so the position part of these codes must stay in
        /// step with the block above.
        /// </summary>
        public const string itemCode_FA002001 = "FA002001";
        public const string itemCode_FA002002 = "FA002002";
        public const string itemCode_FA002003 = "FA002003";
        public const string itemCode_FA002004 = "FA002004";
        public const string itemCode_FA002005 = "FA002005";
        public const string itemCode_FA002006 = "FA002006";
        public const string itemCode_FA002007 = "FA002007";
        public const string itemCode_FA002008 = "FA002008";
        public const string itemCode_FA002009 = "FA002009";
        public const string itemCode_FA002010 = "FA002010";
        public const string itemCode_FA002011 = "FA002011";
        public const string itemCode_FA002012 = "FA002012";
        public const string itemCode_FA002013 = "FA002013";
        public const string itemCode_FA002014 = "FA002014";
        public const string itemCode_FA002015 = "FA002015";
        public const string itemCode_FA002016 = "FA002016";
        /// <summary>
        /// Block 003 is the last set of codes. No codes exist for a fourth block.
        /// </summary>
        public const string itemCode_FA003001 = "FA003001";
        public const string itemCode_FA003002 = "FA003002";
        public const string itemCode_FA003003 = "FA003003";
        public const string itemCode_FA003004 = "FA003004";
        public const string itemCode_FA003005 = "FA003005";
        public const string itemCode_FA003006 = "FA003006";
        public const string itemCode_FA003007 = "FA003007";
        public const string itemCode_FA003008 = "FA003008";
        public const string itemCode_FA003009 = "FA003009";
        public const string itemCode_FA003010 = "FA003010";
        public const string itemCode_FA003011 = "FA003011";
        public const string itemCode_FA003012 = "FA003012";
        public const string itemCode_FA003013 = "FA003013";
        public const string itemCode_FA003014 = "FA003014";
        public const string itemCode_FA003015 = "FA003015";
        public const string itemCode_FA003016 = "FA003016";

        /// <summary>
        /// There is one backing field per item code. Each holds null only until the single
        /// constructor replaces it, and within this class only the constructor writes these fields.
        /// Every name equals a format constant with its block filled in: VATRegNo formatted with
        /// "001" gives vatRegNo_FA001001, this field.
        /// </summary>
        private VATFileRegNumberElement		vatRegNo_FA001001				= null; 
        private VATFileFiscalCodeElement	fiscalCode_FA001002				= null; 
        private VATFileCheckElement			summaryDoc_FA001003				= null; 
        /// <summary>
        /// Positions 004 and 005 hold operation totals but use the amount element type. The
        /// constructor sets IsAmount to false on them, and that flag is the only setup difference
        /// from the plain amount positions 007 to 016.
        /// </summary>
        private VATFileAmountElement		totalOpNumberCR_FA001004		= null; 
        private VATFileAmountElement		totalOpNumberDB_FA001005		= null; 
        /// <summary>
        /// Position 006 is the only alphanumeric element in each block. Like the check element at
        /// position 003, it gets SplitValue set to true in the constructor.
        /// </summary>
        private VATFileAlfanumericElement	rentType_FA001006				= null; 
        /// <summary>
        /// Positions 007 to 016 are ten amount elements that keep their class defaults, because the
        /// constructor sets no flag on any of them.
        /// </summary>
        private VATFileAmountElement		amountFA001007					= null; 
        private VATFileAmountElement		amountFA001008					= null; 
        private VATFileAmountElement		amountFA001009					= null; 
        private VATFileAmountElement		amountFA001010					= null; 
        private VATFileAmountElement		amountFA001011					= null; 
        private VATFileAmountElement		amountFA001012					= null; 
        private VATFileAmountElement		amountFA001013					= null; 
        private VATFileAmountElement		amountFA001014					= null; 
        private VATFileAmountElement		amountFA001015					= null; 
        private VATFileAmountElement		amountFA001016					= null; 
        /// <summary>
        /// The block 002 fields repeat the block 001 types position for position. A name built from
        /// a format constant therefore refers to the same element type whichever of the three
        /// blocks it names.
        /// </summary>
        private VATFileRegNumberElement		vatRegNo_FA002001				= null; 
        private VATFileFiscalCodeElement	fiscalCode_FA002002				= null; 
        private VATFileCheckElement			summaryDoc_FA002003				= null; 
        private VATFileAmountElement		totalOpNumberCR_FA002004		= null; 
        private VATFileAmountElement		totalOpNumberDB_FA002005		= null; 
        private VATFileAlfanumericElement	rentType_FA002006				= null; 
        private VATFileAmountElement		amountFA002007					= null; 
        private VATFileAmountElement		amountFA002008					= null; 
        private VATFileAmountElement		amountFA002009					= null; 
        private VATFileAmountElement		amountFA002010					= null; 
        private VATFileAmountElement		amountFA002011					= null; 
        private VATFileAmountElement		amountFA002012					= null; 
        private VATFileAmountElement		amountFA002013					= null; 
        private VATFileAmountElement		amountFA002014					= null; 
        private VATFileAmountElement		amountFA002015					= null; 
        private VATFileAmountElement		amountFA002016					= null; 
        /// <summary>
        /// These block 003 fields close the set. Formatting a constant with "004" names no field in
        /// this class.
        /// </summary>
        private VATFileRegNumberElement		vatRegNo_FA003001				= null; 
        private VATFileFiscalCodeElement	fiscalCode_FA003002				= null; 
        private VATFileCheckElement			summaryDoc_FA003003				= null; 
        private VATFileAmountElement		totalOpNumberCR_FA003004		= null; 
        private VATFileAmountElement		totalOpNumberDB_FA003005		= null; 
        private VATFileAlfanumericElement	rentType_FA003006				= null; 
        private VATFileAmountElement		amountFA003007					= null; 
        private VATFileAmountElement		amountFA003008					= null; 
        private VATFileAmountElement		amountFA003009					= null; 
        private VATFileAmountElement		amountFA003010					= null; 
        private VATFileAmountElement		amountFA003011					= null; 
        private VATFileAmountElement		amountFA003012					= null; 
        private VATFileAmountElement		amountFA003013					= null; 
        private VATFileAmountElement		amountFA003014					= null; 
        private VATFileAmountElement		amountFA003015					= null; 
        private VATFileAmountElement		amountFA003016					= null; 
     
        /// <summary>
        /// Costruttore classe
        /// </summary>
        public SPC_FAFields()
        {
            // Each element is created from its item code, given any flags it needs, and only then
            // passed to Add. The order of these pairs sets the order of the Add calls: block 001
            // first, then 002, then 003, each from position 001 to 016.
            vatRegNo_FA001001			= new VATFileRegNumberElement(SPC_FAFields.itemCode_FA001001);
            this.Add(vatRegNo_FA001001);											
            fiscalCode_FA001002			= new VATFileFiscalCodeElement(SPC_FAFields.itemCode_FA001002);
            this.Add(fiscalCode_FA001002);										
            summaryDoc_FA001003			= new VATFileCheckElement(SPC_FAFields.itemCode_FA001003);
            // SplitValue is set before Add, so the element already carries the flag when it is
            // handed to the base class. The check element at 003 gets the same setting in every
            // block.
            summaryDoc_FA001003.SplitValue = true;
            this.Add(summaryDoc_FA001003);										
            totalOpNumberCR_FA001004	= new VATFileAmountElement(SPC_FAFields.itemCode_FA001004);
            // IsAmount is turned off for the count at position 004, and the count at 005 on the
            // following lines is handled the same way. Both flags are set before the element is
            // added.
            totalOpNumberCR_FA001004.IsAmount = false;
            this.Add(totalOpNumberCR_FA001004);									
            totalOpNumberDB_FA001005	= new VATFileAmountElement(SPC_FAFields.itemCode_FA001005);
            totalOpNumberDB_FA001005.IsAmount=false;
            this.Add(totalOpNumberDB_FA001005);									
            rentType_FA001006			= new VATFileAlfanumericElement(SPC_FAFields.itemCode_FA001006);
            // The alphanumeric element at 006 also gets SplitValue, matching the check element at
            // 003. These two positions are the only ones in any block where this constructor sets
            // SplitValue.
            rentType_FA001006.SplitValue = true;
            this.Add(rentType_FA001006);											
            // From 007 onward, the block's elements are added with no flag changes. The ten calls
            // differ only in item code and target field.
            amountFA001007				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001007);
            this.Add(amountFA001007);												
            amountFA001008				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001008);
            this.Add(amountFA001008);												
            amountFA001009				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001009);
            this.Add(amountFA001009);												
            amountFA001010				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001010);
            this.Add(amountFA001010);												
            amountFA001011				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001011);
            this.Add(amountFA001011);												
            amountFA001012				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001012);
            this.Add(amountFA001012);												
            amountFA001013				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001013);
            this.Add(amountFA001013);												
            amountFA001014				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001014);
            this.Add(amountFA001014);												
            amountFA001015				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001015);
            this.Add(amountFA001015);												
            amountFA001016				= new VATFileAmountElement(SPC_FAFields.itemCode_FA001016);
            this.Add(amountFA001016);												
            // Block 002 repeats block 001 step for step, with the same types and the same flags on
            // 003, 004, 005 and 006. Each block is written out separately, so a change to one
            // block's setup is not carried over to the others.
            vatRegNo_FA002001			= new VATFileRegNumberElement(SPC_FAFields.itemCode_FA002001);
            this.Add(vatRegNo_FA002001);											
            fiscalCode_FA002002			= new VATFileFiscalCodeElement(SPC_FAFields.itemCode_FA002002);
            this.Add(fiscalCode_FA002002);										
            summaryDoc_FA002003			= new VATFileCheckElement(SPC_FAFields.itemCode_FA002003);
            summaryDoc_FA002003.SplitValue = true;
            this.Add(summaryDoc_FA002003);										
            totalOpNumberCR_FA002004	= new VATFileAmountElement(SPC_FAFields.itemCode_FA002004);
            // Counts are handled as in block 001: IsAmount is false at 004 here and at 005 on the
            // following lines.
            totalOpNumberCR_FA002004.IsAmount=false;
            this.Add(totalOpNumberCR_FA002004);									
            totalOpNumberDB_FA002005	= new VATFileAmountElement(SPC_FAFields.itemCode_FA002005);
            totalOpNumberDB_FA002005.IsAmount=false;
            this.Add(totalOpNumberDB_FA002005);									
            rentType_FA002006			= new VATFileAlfanumericElement(SPC_FAFields.itemCode_FA002006);
            rentType_FA002006.SplitValue = true;
            this.Add(rentType_FA002006);											
            // These are the ten plain amount elements of block 002, positions 007 to 016, all with
            // default flags.
            amountFA002007				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002007);
            this.Add(amountFA002007);												
            amountFA002008				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002008);
            this.Add(amountFA002008);												
            amountFA002009				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002009);
            this.Add(amountFA002009);												
            amountFA002010				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002010);
            this.Add(amountFA002010);												
            amountFA002011				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002011);
            this.Add(amountFA002011);												
            amountFA002012				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002012);
            this.Add(amountFA002012);												
            amountFA002013				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002013);
            this.Add(amountFA002013);												
            amountFA002014				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002014);
            this.Add(amountFA002014);												
            amountFA002015				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002015);
            this.Add(amountFA002015);												
            amountFA002016				= new VATFileAmountElement(SPC_FAFields.itemCode_FA002016);
            this.Add(amountFA002016);												
            // Block 003 starts here, as a third copy of the same sequence that ends with the 48th
            // Add call.
            vatRegNo_FA003001			= new VATFileRegNumberElement(SPC_FAFields.itemCode_FA003001);
            this.Add(vatRegNo_FA003001);											
            fiscalCode_FA003002			= new VATFileFiscalCodeElement(SPC_FAFields.itemCode_FA003002);
            this.Add(fiscalCode_FA003002);										
            summaryDoc_FA003003			= new VATFileCheckElement(SPC_FAFields.itemCode_FA003003);
            summaryDoc_FA003003.SplitValue = true;
            this.Add(summaryDoc_FA003003);										
            totalOpNumberCR_FA003004	= new VATFileAmountElement(SPC_FAFields.itemCode_FA003004);
            totalOpNumberCR_FA003004.IsAmount=false;
            this.Add(totalOpNumberCR_FA003004);									
            totalOpNumberDB_FA003005	= new VATFileAmountElement(SPC_FAFields.itemCode_FA003005);
            totalOpNumberDB_FA003005.IsAmount=false;
            this.Add(totalOpNumberDB_FA003005);									
            rentType_FA003006			= new VATFileAlfanumericElement(SPC_FAFields.itemCode_FA003006);
            // This is the last SplitValue assignment. Across the three blocks, six elements
            // receive the flag, two per block.
            rentType_FA003006.SplitValue = true;
            this.Add(rentType_FA003006);											
            amountFA003007				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003007);
            this.Add(amountFA003007);												
            amountFA003008				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003008);
            this.Add(amountFA003008);												
            amountFA003009				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003009);
            this.Add(amountFA003009);												
            amountFA003010				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003010);
            this.Add(amountFA003010);												
            amountFA003011				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003011);
            this.Add(amountFA003011);												
            amountFA003012				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003012);
            this.Add(amountFA003012);												
            amountFA003013				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003013);
            this.Add(amountFA003013);												
            amountFA003014				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003014);
            this.Add(amountFA003014);												
            amountFA003015				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003015);
            this.Add(amountFA003015);												
            // This is the final element of block 003. After this Add, every private field holds a
            // new element and Add has been called 48 times.
            amountFA003016				= new VATFileAmountElement(SPC_FAFields.itemCode_FA003016);
            this.Add(amountFA003016);
        }

        #region Properties
        /// <summary>
        /// The properties are get-only and return the field assigned in the constructor, so each
        /// one hands out the very object that was passed to Add. With no setter, the element in a
        /// slot cannot be swapped for another through this class.
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FA001001
        {
            get { return vatRegNo_FA001001; }
        }

        /// <summary>
        /// Fiscal code slot of block 001, built from item code FA001002.
        /// </summary>
        public VATFileFiscalCodeElement FiscalCode_FA001002
        {
            get { return fiscalCode_FA001002; }
        }

        /// <summary>
        /// Check element at position 003 of block 001. SplitValue is already true when a caller
        /// receives it.
        /// </summary>
        public VATFileCheckElement SummaryDoc_FA001003
        {
            get { return summaryDoc_FA001003; }
        }

        /// <summary>
        /// Operation count at 004 of block 001, returned with IsAmount already false. The next
        /// property, for 005, behaves the same way.
        /// </summary>
        public VATFileAmountElement TotalOpNumberCR_FA001004
        {
            get { return totalOpNumberCR_FA001004; }
        }

        public VATFileAmountElement TotalOpNumberDB_FA001005
        {
            get { return totalOpNumberDB_FA001005; }
        }

        /// <summary>
        /// Alphanumeric element at 006 of block 001, with SplitValue already set by the
        /// constructor.
        /// </summary>
        public VATFileAlfanumericElement RentType_FA001006
        {
            get { return rentType_FA001006; }
        }

        /// <summary>
        /// The block 001 amounts at positions 007 to 016 follow, one property per position. Each
        /// returns an element whose flags were left at their defaults.
        /// </summary>
        public VATFileAmountElement AmountFA001007
        {
            get { return amountFA001007; }
        }

        public VATFileAmountElement AmountFA001008
        {
            get { return amountFA001008; }
        }

        public VATFileAmountElement AmountFA001009
        {
            get { return amountFA001009; }
        }

        public VATFileAmountElement AmountFA001010
        {
            get { return amountFA001010; }
        }

        public VATFileAmountElement AmountFA001011
        {
            get { return amountFA001011; }
        }

        public VATFileAmountElement AmountFA001012
        {
            get { return amountFA001012; }
        }

        public VATFileAmountElement AmountFA001013
        {
            get { return amountFA001013; }
        }

        public VATFileAmountElement AmountFA001014
        {
            get { return amountFA001014; }
        }

        public VATFileAmountElement AmountFA001015
        {
            get { return amountFA001015; }
        }

        public VATFileAmountElement AmountFA001016
        {
            get { return amountFA001016; }
        }

        /// <summary>
        /// The block 002 properties mirror block 001, with the same types and positions. They
        /// return elements built from the FA002 item codes.
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FA002001
        {
            get { return vatRegNo_FA002001; }
        }

        public VATFileFiscalCodeElement FiscalCode_FA002002
        {
            get { return fiscalCode_FA002002; }
        }

        public VATFileCheckElement SummaryDoc_FA002003
        {
            get { return summaryDoc_FA002003; }
        }

        /// <summary>
        /// Count element at 004 of block 002, with IsAmount false as set in the constructor.
        /// </summary>
        public VATFileAmountElement TotalOpNumberCR_FA002004
        {
            get { return totalOpNumberCR_FA002004; }
        }

        public VATFileAmountElement TotalOpNumberDB_FA002005
        {
            get { return totalOpNumberDB_FA002005; }
        }

        public VATFileAlfanumericElement RentType_FA002006
        {
            get { return rentType_FA002006; }
        }

        /// <summary>
        /// Amount properties for block 002, positions 007 to 016, none with flags set.
        /// </summary>
        public VATFileAmountElement AmountFA002007
        {
            get { return amountFA002007; }
        }

        public VATFileAmountElement AmountFA002008
        {
            get { return amountFA002008; }
        }

        public VATFileAmountElement AmountFA002009
        {
            get { return amountFA002009; }
        }

        public VATFileAmountElement AmountFA002010
        {
            get { return amountFA002010; }
        }

        public VATFileAmountElement AmountFA002011
        {
            get { return amountFA002011; }
        }

        public VATFileAmountElement AmountFA002012
        {
            get { return amountFA002012; }
        }

        public VATFileAmountElement AmountFA002013
        {
            get { return amountFA002013; }
        }

        public VATFileAmountElement AmountFA002014
        {
            get { return amountFA002014; }
        }

        public VATFileAmountElement AmountFA002015
        {
            get { return amountFA002015; }
        }

        public VATFileAmountElement AmountFA002016
        {
            get { return amountFA002016; }
        }

        /// <summary>
        /// Block 003 properties, the last of the three sets, return elements built from the FA003
        /// item codes.
        /// </summary>
        public VATFileRegNumberElement VATRegNo_FA003001
        {
            get { return vatRegNo_FA003001; }
        }

        public VATFileFiscalCodeElement FiscalCode_FA003002
        {
            get { return fiscalCode_FA003002; }
        }

        public VATFileCheckElement SummaryDoc_FA003003
        {
            get { return summaryDoc_FA003003; }
        }

        /// <summary>
        /// Count at 004 of block 003, returned with IsAmount false. The property for 005 below is
        /// the same.
        /// </summary>
        public VATFileAmountElement TotalOpNumberCR_FA003004
        {
            get { return totalOpNumberCR_FA003004; }
        }

        public VATFileAmountElement TotalOpNumberDB_FA003005
        {
            get { return totalOpNumberDB_FA003005; }
        }

        /// <summary>
        /// Alphanumeric element at 006 of block 003, which carries SplitValue like its counterparts
        /// in the other blocks.
        /// </summary>
        public VATFileAlfanumericElement RentType_FA003006
        {
            get { return rentType_FA003006; }
        }

        /// <summary>
        /// Block 003 amounts, positions 007 to 016, each a plain amount element.
        /// </summary>
        public VATFileAmountElement AmountFA003007
        {
            get { return amountFA003007; }
        }

        public VATFileAmountElement AmountFA003008
        {
            get { return amountFA003008; }
        }

        public VATFileAmountElement AmountFA003009
        {
            get { return amountFA003009; }
        }

        public VATFileAmountElement AmountFA003010
        {
            get { return amountFA003010; }
        }

        public VATFileAmountElement AmountFA003011
        {
            get { return amountFA003011; }
        }

        public VATFileAmountElement AmountFA003012
        {
            get { return amountFA003012; }
        }

        public VATFileAmountElement AmountFA003013
        {
            get { return amountFA003013; }
        }

        public VATFileAmountElement AmountFA003014
        {
            get { return amountFA003014; }
        }

        public VATFileAmountElement AmountFA003015
        {
            get { return amountFA003015; }
        }

        /// <summary>
        /// This is the final property. The class exposes 48 in total, one for each element added in
        /// the constructor.
        /// </summary>
        public VATFileAmountElement AmountFA003016
        {
            get { return amountFA003016; }
        }
        #endregion
    }
}
