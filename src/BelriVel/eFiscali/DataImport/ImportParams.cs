/*
 * Gathers the settings of one import run: source, year, application module, general and VAT date
 * ranges, paths, an export flag and the companies to import. The company collection is created in
 * the constructor and exposed through a getter only, so the reference is never null or replaced.
 * Companies are keyed by their SourceCompanyCode.
 */
#region using

#region using generated
using System.Collections.Generic;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
#endregion using generated

#endregion using

namespace BelriVel.eFiscali.DataImport
{
	public class ImportParams
	{
		private SourceId sourceId;
		private int year;
		private SourceApplType sourceApplType;
		private ApplicationModules applicationModule;
		private AlrilixDate dateFrom;
		private AlrilixDate dateTo;
		private AlrilixDate vatDateFrom;
		private AlrilixDate vatDateTo;
		private string importPath;
		private bool executeExportFromE;
		private string configurationDirectory;
		private CompaniesImportParams companiesImportParams;

		#region Public properties

		public ApplicationModules ApplicationModule
		{
			get
			{
				return applicationModule;
			}
			set
			{
				applicationModule = value;
			}
		}

		public SourceId SourceId
		{
			get
			{
				return sourceId;
			}
			set
			{
				sourceId = value;
			}
		}

		public SourceApplType SourceApplType
		{
			get
			{
				return sourceApplType;
			}
			set
			{
				sourceApplType = value;
			}
		}

		public int Year
		{
			get
			{
				return year;
			}
			set
			{
				year = value;
			}
		}

		public AlrilixDate DateFrom
		{
			get
			{
				return dateFrom;
			}
			set
			{
				dateFrom = value;
			}
		}

		public AlrilixDate DateTo
		{
			get
			{
				return dateTo;
			}
			set
			{
				dateTo = value;
			}
		}

		public AlrilixDate VATDateFrom
		{
			get
			{
				return vatDateFrom;
			}
			set
			{
				vatDateFrom = value;
			}
		}

		public AlrilixDate VATDateTo
		{
			get
			{
				return vatDateTo;
			}
			set
			{
				vatDateTo = value;
			}
		}

		public bool ExecuteExportFromE
		{
			get
			{
				return executeExportFromE;
			}
			set
			{
				executeExportFromE = value;
			}
		}

		public string ConfigurationDirectory
		{
			get
			{
				return configurationDirectory;
			}
			set
			{
				configurationDirectory = value;
			}
		}
		
		public string ImportPath
		{
			get
			{
				return importPath;
			}
			set
			{
				importPath = value;
			}
		}

		public CompaniesImportParams CompaniesImportParams
		{
			get
			{
				return this.companiesImportParams;
			}
			
		}

		#endregion

		public ImportParams()
		{
			companiesImportParams = new CompaniesImportParams();
		}

		/// <summary>
		/// A company whose SourceCompanyCode is already present makes Dictionary.Add throw
		/// ArgumentException.
		/// </summary>
		public void AddCompanyImportParams(CompanyImportParams companyImportParams)
		{
			companiesImportParams.Add(companyImportParams);
		}

		/// <summary>
		/// Companies are added one by one, so a duplicate stops the loop partway and the companies
		/// before it stay added.
		/// </summary>
		public void AddCompaniesImportParams(ICollection<CompanyImportParams> companiesImportParams)
		{
			foreach(CompanyImportParams companyImportParams in companiesImportParams)
			{
				AddCompanyImportParams(companyImportParams);
			}
		}

		public void AddCompaniesImportParams(CompaniesImportParams companiesImportParams)
		{
			foreach(CompanyImportParams companyImportParams in companiesImportParams)
			{
				AddCompanyImportParams(companyImportParams);
			}
		}

		/// <summary>
		/// Copies only DateFrom and DateTo, not the VAT dates, and only to companies present at the
		/// time of the call; companies added later keep their own range. Null values are copied as
		/// they are.
		/// </summary>
		public void ApplyDateRangeToAllCompanies()
		{
			foreach(CompanyImportParams cip in CompaniesImportParams)
			{
				cip.DateFrom = this.DateFrom;
				cip.DateTo = this.DateTo;
			}
		}

	}
}
