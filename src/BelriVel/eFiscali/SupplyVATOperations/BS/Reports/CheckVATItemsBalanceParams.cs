/*
 * Holds the options for a VAT items balance check: the year, a list of companies and a shared
 * output path. Each company carries its own code and output path. It also has three on/off flags,
 * and companies are added one at a time and exposed read-only in insertion order.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using System.Collections.ObjectModel;
using BelriVel.PdfReport;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class CheckVATItemsBalanceParams
    {
        private int vatYear;
        /// <summary>
        /// Created in the constructor, so AddCompany and Companies never meet a null list.
        /// </summary>
        private List<Company> companies;
        private string outputFile;
        /// <summary>
        /// All three flags default to false until set.
        /// </summary>
        private bool oneFileForAllCompanies;
        private bool onlyVATItemsRowsNoZero;
        private bool printVATBalanceSection;

        public CheckVATItemsBalanceParams()
        {
            this.companies = new List<Company>();
        }

        public int VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Company is a struct, so the list stores a copy; changing the caller's variable
        /// afterwards does not alter the stored entry.
        /// </summary>
        public void AddCompany(Company company)
        {
            this.companies.Add(company);
        }

        /// <summary>
        /// Returns a read-only wrapper over the live list. Because Company is a struct, each
        /// element read through it is a copy, and changing that copy does not change the stored
        /// entry.
        /// </summary>
        public ReadOnlyCollection<Company> Companies
        {
            get { return this.companies.AsReadOnly(); }
        }

        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }

        public bool OneFileForAllCompanies
        {
            get { return oneFileForAllCompanies; }
            set { oneFileForAllCompanies = value; }
        }

        public bool OnlyVATItemsRowsNoZero
        {
            get { return onlyVATItemsRowsNoZero; }
            set { onlyVATItemsRowsNoZero = value; }
        }

        public bool PrintVATBalanceSection
        {
            get { return printVATBalanceSection; }
            set { printVATBalanceSection = value; }
        }

        /// <summary>
        /// A value type: assignment, AddCompany and reads through Companies each copy both fields.
        /// </summary>
        public struct Company
        {
            private string companyCode;
            private string outputFile;

            public string CompanyCode
            {
                get { return companyCode; }
                set { companyCode = value; }
            }

            public string OutputFile
            {
                get { return outputFile; }
                set { outputFile = value; }
            }
        }
    }
}
