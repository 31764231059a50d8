/*
 * Collects company codes in insertion order, keeping duplicates and nulls, and exposes them only
 * through a read-only view.
 */
using System.Collections.Generic;
using IEList = System.Collections.Generic.IList<string>;
using ROList = System.Collections.ObjectModel.ReadOnlyCollection<string>;
using List = System.Collections.Generic.List<string>;

namespace BelriVel.eFiscali.ObjectsLibrary.Elaborations
{
    public class CompaniesToProcess
    {
        private List companies;

        public CompaniesToProcess()
        {
            companies = new List();
        }

        public void AddCompanyCode(string companyCode)
        {
            companies.Add(companyCode);
        }

        public void AddCompanies(IEList companiesCodes)
        {
            // A null argument makes this foreach throw. Codes already added before an exception
            // stay in the list.
            foreach (string code in companiesCodes)
            {
                companies.Add(code);
            }
        }

        public ROList Companies
        {
            // AsReadOnly wraps the live list, so codes added later also show up in a view obtained
            // earlier.
            get { return companies.AsReadOnly(); }
        }
    }
}
