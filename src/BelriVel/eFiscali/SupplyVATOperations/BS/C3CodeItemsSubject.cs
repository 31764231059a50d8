/*
 * Holds the shared state of a VAT subject for supply VAT reporting: fiscal year, company code, the
 * customer or supplier record and its business object, state codes, legal address, VAT code and
 * two flags. It has no logic of its own. Derived classes supply Initialize, which reports success
 * as a bool from a list of attachment items, and AddVATCodeBalance, which receives balances one at
 * a time.
 */
using System.Collections.Generic;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{    
    public abstract class VATCodeItemsSubject
    {
        private int vatYear;
        private string companyCode;
        private CustomerSupplierBS subject;
        private CustomerSupplier custSuppl;
        private CustSupplType custSupplType;
        private int custSupplBalanceNumber;
        private bool cachingVATCodeBalance;

        private string foreignStateCode;
        private string legalStateCode;
        private string residenceStateCode;

        private bool rsmOperation;
        private string vatCode;
        private string legalCity;
        private string legalAddress;


        /// <summary>
        /// Derived classes decide what a false result means and whether the list is read; the
        /// caller gets back only the bool.
        /// </summary>
        public abstract bool Initialize(List<VATAttachmentItemBS> vatAttachmentItems);

        public abstract void AddVATCodeBalance(VATCodeBalance vatCodeBalance);

        /// <summary>
        /// Every field stays at its default until set: null strings and references, zero year and
        /// balance number, false flags. Callers must set the properties they depend on before using
        /// them.
        /// </summary>
        public VATCodeItemsSubject()
        {
        }

        public CustSupplType CustSupplType
        {
            get { return custSupplType; }
            // Outside callers can only read this. Until a derived class assigns it, it holds the
            // default value of CustSupplType.
            protected set { custSupplType = value; }
        }

        public int VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Virtual, so a derived class can compute this flag instead of returning the stored field.
        /// </summary>
        public virtual bool RSMOperation
        {
            get { return rsmOperation; }
            set { rsmOperation = value; }
        }

		public string VATCode
        {
            get { return vatCode; }
            set { vatCode = value; }
        }

        public string LegalCity
        {
            get { return legalCity; }
            set { legalCity = value; }
        }

        public string LegalAddress
        {
            get { return legalAddress; }
            set { legalAddress = value; }
        }

        public string ResidenceStateCode
        {
            get 
            {
                return residenceStateCode; 
            }
            set 
            { 
                residenceStateCode = value; 
            }
        }

        public string LegalStateCode
        {
            get { return legalStateCode; }
            set { legalStateCode = value; }
        }

        public string ForeignStateCode
        {
            get { return foreignStateCode; }
            set { foreignStateCode = value; }
        }

        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        public CustomerSupplierBS Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public CustomerSupplier CustSuppl
        {
            get { return custSuppl; }
            set { custSuppl = value; }
        }

        /// <summary>
        /// Stored as given with no range check; it stays zero until set.
        /// </summary>
        public int CustSupplBalanceNumber
        {
            get { return custSupplBalanceNumber; }
            set { custSupplBalanceNumber = value; }
        }

        /// <summary>
        /// Virtual like RSMOperation, so a derived class can override how caching is reported or
        /// stored.
        /// </summary>
        public virtual bool CachingVATCodeBalance
        {
            get { return cachingVATCodeBalance; }
            set { cachingVATCodeBalance = value; }
        }
    }
}
