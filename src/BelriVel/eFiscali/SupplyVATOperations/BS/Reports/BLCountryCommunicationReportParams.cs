/*
 * Adds report output options to the country communication check parameters. The options are four
 * page file names, print, open and SortRagSoc flags, a front-summary-only flag, and a list that
 * gathers output file names. A single object therefore carries both the check settings and the
 * report settings.
 */
using System.Collections.Generic;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class BLCountryCommunicationReportParams : CheckBLCountryCommunicationDataParams
    {
		#region "Private members"

        /// <summary>
        /// The four page names are independent strings and stay null until they are set.
        /// </summary>
        private string reportFileName_Page1;
        private string reportFileName_Page2;
        private string reportFileName_Page3;
        private string reportFileName_Page4;
		/// <summary>
		/// The bool options default to false on a new instance.
		/// </summary>
		private bool printFileOption;
		private bool openFileOption;
        private bool sortRagSoc;
        private bool printOnlyFrontRiepOption;
        /// <summary>
        /// The list is created at declaration, so OutFileList is never null on a new instance.
        /// </summary>
        private List<string> outFileList = new List<string>();

		#endregion
		#region "Public methods and properties"

        /// <summary>
        /// Lista degli fileList
        /// </summary>
        public List<string> OutFileList
        {
            // There is no setter, but the getter hands out the list itself. Callers add names
            // directly to it, and every reader sees the same entries.
            get { return outFileList; }
        }

		/// <summary>
		/// ReportFileName_Page1
		/// </summary>
		public string ReportFileName_Page1
		{
			get { return this.reportFileName_Page1; }
			set { this.reportFileName_Page1 = value; }
		}

		/// <summary>
		/// ReportFileName_Page2
		/// </summary>
		public string ReportFileName_Page2
		{
			get { return this.reportFileName_Page2; }
			set { this.reportFileName_Page2 = value; }
		}

		/// <summary>
		/// ReportFileName_Page3
		/// </summary>
		public string ReportFileName_Page3
		{
			get { return this.reportFileName_Page3; }
			set { this.reportFileName_Page3 = value; }
		}

		/// <summary>
		/// ReportFileName_Page4
		/// </summary>
		public string ReportFileName_Page4
		{
			get { return this.reportFileName_Page4; }
			set { this.reportFileName_Page4 = value; }
		}


		/// <summary>
		/// PrintFileOption
		/// </summary>
		public bool PrintFileOption
		{
			get { return this.printFileOption; }
			set { this.printFileOption = value; }
		}


		/// <summary>
		/// OpenFileOption
		/// </summary>
		public bool OpenFileOption
		{
			get { return this.openFileOption; }
			set { this.openFileOption = value; }
		}


        /// <summary>
        /// SortRagSoc
        /// </summary>
        public bool SortRagSoc
        {
            get { return this.sortRagSoc; }
            set { this.sortRagSoc = value; }
        }


        /// <summary>
        /// Stampa la prima pagina del riepilogativo
        /// </summary>
        public bool PrintOnlyFrontRiepOption
        {
            get { return this.printOnlyFrontRiepOption; }
            set { this.printOnlyFrontRiepOption = value; }
        }

		#endregion
    }
}
