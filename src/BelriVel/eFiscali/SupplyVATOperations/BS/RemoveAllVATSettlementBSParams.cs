/*
 * A plain mutable holder for one set of inputs: a year, a company code, a quarter, a flag telling
 * whether that quarter was given, and a flag about transmitted files. It has no logic and checks
 * nothing, so callers create it with the empty constructor and then set each property they need.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllVATSettlementBSParams
    {
        #region Private attributes
		private AlrilixInt vatYear;
		private string companyCode;
		private GenericQuarter referenceQuarter;
		/// <summary>
		/// The class does not tie this flag to referenceQuarter, so a quarter value can be present
		/// while the flag is false; a reader should check the flag before using the quarter.
		/// </summary>
		private bool referenceQuarterIndicated;
		private bool existsTransimttedFiles;
		#endregion
        #region Constructors
        public RemoveAllVATSettlementBSParams()
        {
        }
        #endregion

		#region Public Properties
		public AlrilixInt VATYear
		{
			set { vatYear = value; }
			get { return vatYear; }
		}

		public String CompanyCode
		{
			set { companyCode = value; }
			get { return companyCode; }
		}

		public GenericQuarter ReferenceQuarter
		{
			set { referenceQuarter = value; }
			get { return referenceQuarter; }
		}

		public bool ReferenceQuarterIndicated
		{
			set { referenceQuarterIndicated = value; }
			get { return referenceQuarterIndicated; }
		}

		public bool ExistsTransimttedFiles
		{
			set { existsTransimttedFiles = value; }
			get { return existsTransimttedFiles; }
		}
		#endregion
	}
}
