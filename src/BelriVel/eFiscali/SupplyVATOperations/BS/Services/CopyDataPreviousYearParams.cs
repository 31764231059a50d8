/*
 * Holds the settings for copying data over from an earlier VAT year: one year value, a growing
 * list of company code strings, and a set of independent AlrilixBool options. Callers fill it
 * through the setters and AddCompanyCode, then pass it on. Nothing here reads the flags or the
 * year, so each property only stores and returns what was last set. The company list is the one
 * piece of state built up in steps: the constructor creates it empty, AddCompanyCode appends to
 * it, and Companies exposes it without letting readers change it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    public class CopyDataPreviousYearParams
    {
        /// <summary>
        /// Stores the year exactly as given, because the setter does no range check.
        /// </summary>
        AlrilixInt vatYear;
        /// <summary>
        /// Created once in the constructor and never replaced, so the Companies views and every
        /// AddCompanyCode call act on the same list instance.
        /// </summary>
        List<string> companies;
        /// <summary>
        /// Each AlrilixBool field from here to the end of the block backs one public property with
        /// no logic of its own. The constructor sets none of them, so each keeps its type's default
        /// value until a caller assigns it.
        /// </summary>
        AlrilixBool copyCompany;
        AlrilixBool copyVatCodesIndicators;
        AlrilixBool copyAccountingReasonsIndicators;
        AlrilixBool copyVatRegistersIndicators;
        AlrilixBool copySubjectsToVatFileIndicator;
        AlrilixBool copySubjectsGroupingCode;
        AlrilixBool copySubjectsVatRegNumber;
        AlrilixBool copySubjectFiscalCode;
        AlrilixBool copyIntermediaries;
        AlrilixBool copyDeputyData;
        AlrilixBool copyBLExlusionIndicator;
        AlrilixBool copyBLISOCodeAndVATRegNo;
        AlrilixBool copyBLForeignFiscalCode;
        AlrilixBool copyBLSubjectsGroupingCode;
        AlrilixBool copyBLSubjectsFiscalCode;
        AlrilixBool copyBLCountyData;
        AlrilixBool copyVatDataExlusionIndicator;
        AlrilixBool copyCrossBorderTransactionsInclusion;

        /// <summary>
        /// Only the company list needs setting up here; without it, AddCompanyCode and Companies
        /// would throw a NullReferenceException on first use.
        /// </summary>
        public CopyDataPreviousYearParams()
        {
            this.companies = new List<string>();
        }

        public AlrilixBool CopyCompany
        {
            get
            {
                return this.copyCompany;
            }
            set
            {
                this.copyCompany = value;
            }
        }
        public AlrilixBool CopyBLCountyData
        {
            get
            {
                return this.copyBLCountyData;
            }
            set
            {
                this.copyBLCountyData = value;
            }
        }
        public AlrilixBool CopyBLSubjectsFiscalCode
        {
            get
            {
                return this.copyBLSubjectsFiscalCode;
            }
            set
            {
                this.copyBLSubjectsFiscalCode = value;
            }
        }
        public AlrilixBool CopyBLSubjectsGroupingCode
        {
            get
            {
                return this.copyBLSubjectsGroupingCode;
            }
            set
            {
                this.copyBLSubjectsGroupingCode = value;
            }
        }
        public AlrilixBool CopyBLForeignFiscalCode
        {
            get
            {
                return this.copyBLForeignFiscalCode;
            }
            set
            {
                this.copyBLForeignFiscalCode = value;
            }
        }
        public AlrilixBool CopyBLExlusionIndicator
        {
            get
            {
                return this.copyBLExlusionIndicator;
            }
            set
            {
                this.copyBLExlusionIndicator = value;
            }
        }
        public AlrilixBool CopyBLISOCodeAndVATRegNo
        {
            get
            {
                return this.copyBLISOCodeAndVATRegNo;
            }
            set
            {
                this.copyBLISOCodeAndVATRegNo = value;
            }
        }
        public AlrilixBool CopyVatCodesIndicators
        {
            get
            {
                return this.copyVatCodesIndicators;
            }
            set
            {
                this.copyVatCodesIndicators = value;
            }
        }
        public AlrilixBool CopyAccountingReasonsIndicators
        {
            get
            {
                return this.copyAccountingReasonsIndicators;
            }
            set
            {
                this.copyAccountingReasonsIndicators = value;
            }
        }
        public AlrilixBool CopyVatRegistersIndicators
        {
            get
            {
                return this.copyVatRegistersIndicators;
            }
            set
            {
                this.copyVatRegistersIndicators = value;
            }
        }
        public AlrilixBool CopySubjectsToVatFileIndicator
        {
            get
            {
                return this.copySubjectsToVatFileIndicator;
            }
            set
            {
                this.copySubjectsToVatFileIndicator = value;
            }
        }
        public AlrilixBool CopySubjectsGroupingCode
        {
            get
            {
                return this.copySubjectsGroupingCode;
            }
            set
            {
                this.copySubjectsGroupingCode = value;
            }
        }
        public AlrilixBool CopySubjectsVatRegNumber
        {
            get
            {
                return this.copySubjectsVatRegNumber;
            }
            set
            {
                this.copySubjectsVatRegNumber = value;
            }
        }
        public AlrilixBool CopySubjectFiscalCode
        {
            get
            {
                return this.copySubjectFiscalCode;
            }
            set
            {
                this.copySubjectFiscalCode = value;
            }
        }
        public AlrilixBool CopyIntermediaries
        {
            get
            {
                return this.copyIntermediaries;
            }
            set
            {
                this.copyIntermediaries = value;
            }
        }
        public AlrilixBool CopyDeputyData
        {
            get
            {
                return this.copyDeputyData;
            }
            set
            {
                this.copyDeputyData = value;
            }
        }

        /// <summary>
        /// Unlike the other flags, this one has no named field in this class, but it behaves the
        /// same way: the value is stored and returned unchanged.
        /// </summary>
        public AlrilixBool CopyC3SubjectType { get; set; }

        /// <summary>
        /// Reads and writes vatYear directly; setting it has no effect on the flags or on the
        /// company list.
        /// </summary>
        public AlrilixInt VatYear
        {
            get
            {
                return this.vatYear;
            }
            set
            {
                this.vatYear = value;
            }
        }

        public AlrilixBool CopyVatDataExlusionIndicator
        {
            get
            {
                return this.copyVatDataExlusionIndicator;
            }
            set
            {
                this.copyVatDataExlusionIndicator = value;
            }
        }

        public AlrilixBool CopyCrossBorderTransactionsInclusion
        {
            get
            {
                return this.copyCrossBorderTransactionsInclusion;
            }
            set
            {
                this.copyCrossBorderTransactionsInclusion = value;
            }
        }

        /// <summary>
        /// Appends without any check, so duplicates, empty strings and null are all kept, in call
        /// order. For example, adding "A" twice and then "B" makes Companies hold three entries: A,
        /// A, B.
        /// </summary>
        public void AddCompanyCode(string companyCode)
        {
            this.companies.Add(companyCode);
        }

        /// <summary>
        /// AsReadOnly builds a new wrapper on each get, but the wrapper reads the live list. Codes
        /// added later through AddCompanyCode therefore show up in a view taken earlier. Callers
        /// can read and enumerate the codes but cannot add or remove any through the view.
        /// </summary>
        public ReadOnlyCollection<string> Companies
        {
            get
            {
                return this.companies.AsReadOnly();
            }
        }
    }
}
