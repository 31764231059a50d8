/*
 * Holds the options for a previous-year copy: eight on/off switches, the target VAT year, and the
 * company codes to process. Company codes are added one at a time through AddCompanyCode and read
 * back through a read-only view.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    public class DuplicateDataPreviousYearParams
    {
        #region Service Properties

        public bool CopyVatCodes
        {
            get;
            set;
        }

        public bool CopyAccountingReasons
        {
            get;
            set;
        }

        public bool CopySubjectsIntermediaries
        {
            get;
            set;
        }

        public bool CopyVATAttachmentItem
        {
            get;
            set;
        }

        public bool CopyCompany
        {
            get;
            set;
        }

        public bool CopyCustomerSupplier
        {
            get;
            set;
        }

        public bool CopyVatRegisters
        {
            get;
            set;
        }

        public bool CopyLocation
        {
            get;
            set;
        }

        #endregion

        #region Private Variables

        private AlrilixInt vatYear;
        /// <summary>
        /// The list is created here, so Companies is never null and AddCompanyCode works without
        /// any setup.
        /// </summary>
        private List<string> companies = new List<string>();

        #endregion

        #region Constructor
        public DuplicateDataPreviousYearParams()
        {
            
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Restituisce e imposta l'anno di imposta nella chiave dell'entità
        /// </summary>
        public AlrilixInt VatYear
        {
            get
            {
                return vatYear;
            }
            set
            {
                vatYear = value;
            }
        }

        /// <summary>
        /// Null codes and duplicate codes are both accepted and stored as given.
        /// </summary>
        public void AddCompanyCode(string companyCode)
        {
            this.companies.Add(companyCode);
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so codes added later also show up in a collection
        /// obtained earlier.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Companies
        {
            get
            {
                return this.companies.AsReadOnly();
            }
        }

        #endregion
    }
}
