/*
 * Holds per-company import parameters in a dictionary keyed by source company code. ImportParams
 * and ImportManager walk it with foreach through GetEnumerator alone, since C# accepts that
 * pattern without IEnumerable.
 */
#region using

using System.Collections.Generic;
using System.Collections;

#endregion using

namespace BelriVel.eFiscali.DataImport
{
	public class CompaniesImportParams
	{
		private Dictionary<string, CompanyImportParams> companiesImportParams;
		
		public CompaniesImportParams()
		{
			companiesImportParams = new Dictionary<string, CompanyImportParams>();
		}

		#region IEnumerator

		/// <summary>
		/// Add a occurrence at the list
		/// </summary>
		/// <param name="key">Key</param>
		/// <param name="companyImportParams">ImportParams object</param>
		public void Add(string key, CompanyImportParams companyImportParams)
		{
			// Dictionary.Add throws ArgumentException for a key already present.
			companiesImportParams.Add(key, companyImportParams);
		}
               
		public CompanyImportParams this[string key]
		{
			// Reading a missing key throws KeyNotFoundException; setting a key adds or replaces
			// its entry.
			get
			{
				return companiesImportParams[key];
			}
			set
			{
				companiesImportParams[key] = value;
			}
		}

		public IEnumerator<CompanyImportParams> GetEnumerator()
		{
			foreach(string key in companiesImportParams.Keys)
			{
				CompanyImportParams companyImportParams = companiesImportParams[key];
				yield return companyImportParams;
			}
		}

		/// <summary>
		/// Two companies with the same SourceCompanyCode cannot both be added.
		/// </summary>
		public void Add(CompanyImportParams companyImportParams)
		{
			this.Add(companyImportParams.SourceCompanyCode, companyImportParams);
		}

		public int Count
		{
			get
			{
				return companiesImportParams.Count;
			}
		}

		#endregion
	}
}
