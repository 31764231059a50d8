namespace BelriVel.eFiscali.XBRL.BS
{
	/// <summary>
	/// No setter validates anything: both codes start as null, every flag starts as false, and
	/// nothing stops CompanyGroupCodeFrom from equalling CompanyGroupCodeTo or rules out any mix of
	/// flags.
	/// </summary>
	public class CopyAllXbrlParameters
	{
		private string companyGroupCodeFrom;
		private string companyGroupCodeTo;
		/// <summary>
		/// The four flags are separate fields, so setting one never changes another.
		/// </summary>
		private bool update;
		private bool onlyXbrlData;
		private bool copyBalanceSheetModels;
		private bool copyItemBalanceSheets;

		#region Properties
		/// <summary>
		/// Gets and sets companyGroupCodeFrom
		/// </summary>
		public string CompanyGroupCodeFrom
		{
			get { return this.companyGroupCodeFrom; }
			set { this.companyGroupCodeFrom = value; }
		}

		/// <summary>
		/// Gets and sets companyGroupCodeTo
		/// </summary>
		public string CompanyGroupCodeTo
		{
			get { return this.companyGroupCodeTo; }
			set { this.companyGroupCodeTo = value; }
		}

		/// <summary>
		/// Gets and sets update
		/// </summary>
		public bool Update
		{
			get { return this.update; }
			set { this.update = value; }
		}

		/// <summary>
		/// Gets and sets onlyXbrlData
		/// </summary>
		public bool OnlyXbrlData
		{
			get { return this.onlyXbrlData; }
			set { this.onlyXbrlData = value; }
		}

		/// <summary>
		/// Gets and sets copyBalanceSheetModels
		/// </summary>
		public bool CopyBalanceSheetModels
		{
			get { return this.copyBalanceSheetModels; }
			set { this.copyBalanceSheetModels = value; }
		}

		/// <summary>
		/// Gets and sets copyItemBalanceSheets
		/// </summary>
		public bool CopyItemBalanceSheets
		{
			get { return this.copyItemBalanceSheets; }
			set { this.copyItemBalanceSheets = value; }
		}
		#endregion
	}
}
