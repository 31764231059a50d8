/*
 * Holds report data in two plain property bags with no logic of their own. One bag carries
 * per-module numeric totals and the other carries the settings for producing a report file. Every
 * property reads or writes a private field directly, with no validation, so whatever a caller
 * stores comes back unchanged. Unset values keep the language defaults: zero, false, null, or the
 * enum's zero value. The parameters class inherits from CheckSPCommunicationDataParams, so an
 * instance can go wherever that base type is expected while also carrying page file names, output
 * options and sort choices.
 */
using System.Collections.Generic;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Groups one int module number with fifteen long totals; since no property depends on another,
    /// an instance can be filled field by field in any order.
    /// </summary>
    public class SPFileCommunicationReportTotals
    {
        #region Private instance members

        /// <summary>
        /// Identifies which module these totals belong to; as a plain int, zero is both the default
        /// and a storable value, so nothing here tells "not set" apart from module 0.
        /// </summary>
        private int moduleNumber;
        /// <summary>
        /// The fifteen totals are 64-bit, so sums too large for an int still fit; each starts at 0,
        /// and the class never adds to them itself, so the caller writes the final value.
        /// </summary>
        private long ta001001;
        private long ta002001;
        private long ta003001;
        private long ta003002;
        private long ta003003;
        private long ta004001;
        private long ta004002;
        private long ta005001;
        private long ta005002;
        private long ta006001;
        private long ta007001;
        private long ta008001;
        private long ta009001;
        private long ta010001;
        private long ta011001;

        #endregion

        #region Public instance properties

        public int ModuleNumber
        {
            get
            {
                return this.moduleNumber;
            }
            set
            {
                this.moduleNumber = value;
            }
        }

        /// <summary>
        /// Like every total below, this setter stores the value with no range check, so negative
        /// numbers are accepted as they are.
        /// </summary>
        public long TA001001
        {
            get
            {
                return this.ta001001;
            }
            set
            {
                this.ta001001 = value;
            }
        }

        public long TA002001
        {
            get
            {
                return this.ta002001;
            }
            set
            {
                this.ta002001 = value;
            }
        }

        public long TA003001
        {
            get
            {
                return this.ta003001;
            }
            set
            {
                this.ta003001 = value;
            }
        }

        public long TA003002
        {
            get
            {
                return this.ta003002;
            }
            set
            {
                this.ta003002 = value;
            }
        }

        public long TA003003
        {
            get
            {
                return this.ta003003;
            }
            set
            {
                this.ta003003 = value;
            }
        }

        public long TA004001
        {
            get
            {
                return this.ta004001;
            }
            set
            {
                this.ta004001 = value;
            }
        }

        public long TA004002
        {
            get
            {
                return this.ta004002;
            }
            set
            {
                this.ta004002 = value;
            }
        }

        public long TA005001
        {
            get
            {
                return this.ta005001;
            }
            set
            {
                this.ta005001 = value;
            }
        }

        public long TA005002
        {
            get
            {
                return this.ta005002;
            }
            set
            {
                this.ta005002 = value;
            }
        }

        public long TA006001
        {
            get
            {
                return this.ta006001;
            }
            set
            {
                this.ta006001 = value;
            }
        }

        public long TA007001
        {
            get
            {
                return this.ta007001;
            }
            set
            {
                this.ta007001 = value;
            }
        }

        public long TA008001
        {
            get
            {
                return this.ta008001;
            }
            set
            {
                this.ta008001 = value;
            }
        }

        public long TA009001
        {
            get
            {
                return this.ta009001;
            }
            set
            {
                this.ta009001 = value;
            }
        }

        public long TA010001
        {
            get
            {
                return this.ta010001;
            }
            set
            {
                this.ta010001 = value;
            }
        }

        public long TA011001
        {
            get
            {
                return this.ta011001;
            }
            set
            {
                this.ta011001 = value;
            }
        }


        #endregion

    }

    /// <summary>
    /// Adds file, output and sorting settings on top of the inherited check parameters; the class
    /// has no methods, so whatever produces the report must read these values itself.
    /// </summary>
    public class SPFileCommunicationReportParams : CheckSPCommunicationDataParams
    {
        #region Private instance members

        /// <summary>
        /// Created with the instance and exposed without a setter, so the list reference stays the
        /// same for the object's life and is never null, while callers add, remove or clear file
        /// names in it directly.
        /// </summary>
        List<string> outFileList = new List<string>();

        /// <summary>
        /// Holds one file name per report page, numbered 0 to 14, fifteen in all; each is null
        /// until assigned, and none is checked against the others for duplicates.
        /// </summary>
        private string reportFileName_Page0;
        private string reportFileName_Page1;
        private string reportFileName_Page2;
        private string reportFileName_Page3;
        private string reportFileName_Page4;
        private string reportFileName_Page5;
        private string reportFileName_Page6;
        private string reportFileName_Page7;
        private string reportFileName_Page8;
        private string reportFileName_Page9;
        private string reportFileName_Page10;
        private string reportFileName_Page11;
        private string reportFileName_Page12;
        private string reportFileName_Page13;
        private string reportFileName_Page14;

        /// <summary>
        /// Two independent flags that both default to false; setting one leaves the other
        /// unchanged.
        /// </summary>
        private bool printFileOption;
        private bool openFileOption;

        /// <summary>
        /// Both sort settings hold the zero value of their enum types until a caller assigns them.
        /// </summary>
        private PrintOrderType sortBy;
        private CustSupplType sortCustSupplType;
        /// <summary>
        /// Defaults to false; it is stored next to the other options and is not combined with them
        /// anywhere in this class.
        /// </summary>
        private bool printOnlyFrontRiepOption;
        #endregion
        #region Public instance properties

        /// <summary>
        /// Returns the live list rather than a copy, so changes made through this property are seen
        /// by everything holding the same instance.
        /// </summary>
        public List<string> OutFileList
        {
            get { return this.outFileList; }
        }

        /// <summary>
        /// The page properties read and write their fields directly; null or an empty string is
        /// accepted and returned as given.
        /// </summary>
        public string ReportFileName_Page0
        {
            get { return this.reportFileName_Page0; }
            set { this.reportFileName_Page0 = value; }
        }

        public string ReportFileName_Page1
        {
            get { return this.reportFileName_Page1; }
            set { this.reportFileName_Page1 = value; }
        }

        public string ReportFileName_Page2
        {
            get { return this.reportFileName_Page2; }
            set { this.reportFileName_Page2 = value; }
        }

        public string ReportFileName_Page3
        {
            get { return this.reportFileName_Page3; }
            set { this.reportFileName_Page3 = value; }
        }

        public string ReportFileName_Page4
        {
            get { return this.reportFileName_Page4; }
            set { this.reportFileName_Page4 = value; }
        }

        public string ReportFileName_Page5
        {
            get { return this.reportFileName_Page5; }
            set { this.reportFileName_Page5 = value; }
        }

        public string ReportFileName_Page6
        {
            get { return this.reportFileName_Page6; }
            set { this.reportFileName_Page6 = value; }
        }

        public string ReportFileName_Page7
        {
            get { return this.reportFileName_Page7; }
            set { this.reportFileName_Page7 = value; }
        }

        public string ReportFileName_Page8
        {
            get { return this.reportFileName_Page8; }
            set { this.reportFileName_Page8 = value; }
        }

        public string ReportFileName_Page9
        {
            get { return this.reportFileName_Page9; }
            set { this.reportFileName_Page9 = value; }
        }

        public string ReportFileName_Page10
        {
            get { return this.reportFileName_Page10; }
            set { this.reportFileName_Page10 = value; }
        }

        public string ReportFileName_Page11
        {
            get { return this.reportFileName_Page11; }
            set { this.reportFileName_Page11 = value; }
        }

        public string ReportFileName_Page12
        {
            get { return this.reportFileName_Page12; }
            set { this.reportFileName_Page12 = value; }
        }

        public string ReportFileName_Page13
        {
            get { return this.reportFileName_Page13; }
            set { this.reportFileName_Page13 = value; }
        }

        public string ReportFileName_Page14
        {
            get { return this.reportFileName_Page14; }
            set { this.reportFileName_Page14 = value; }
        }


        public bool PrintFileOption
        {
            get { return this.printFileOption; }
            set { this.printFileOption = value; }
        }

        public bool OpenFileOption
        {
            get { return this.openFileOption; }
            set { this.openFileOption = value; }
        }

        /// <summary>
        /// Stores the chosen ordering without checking that it is a defined member of the enum,
        /// since C# lets any underlying integer value be cast to an enum type.
        /// </summary>
        public PrintOrderType SortBy
        {
            get { return this.sortBy; }
            set { this.sortBy = value; }
        }

        /// <summary>
        /// Kept separate from SortBy, so changing the ordering does not reset this
        /// customer/supplier selection, and the reverse holds as well.
        /// </summary>
        public CustSupplType SortCustSupplType
        {
            get { return this.sortCustSupplType; }
            set { this.sortCustSupplType = value; }
        }

        public bool PrintOnlyFrontRiepOption
        {
            get { return this.printOnlyFrontRiepOption; }
            set { this.printOnlyFrontRiepOption = value; }
        }
        #endregion
    }

}
