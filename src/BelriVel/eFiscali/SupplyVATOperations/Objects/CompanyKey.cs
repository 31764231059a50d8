using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region CompanyKey
    /// <summary>
    ///  Business key entity CompanyKey
    /// </summary>
    [Serializable]
    public class CompanyKey : BaseBusinessKey
    {
        #region Constructors
        /// <summary>
        /// Create a business key of the CompanyKey class
        /// </summary>
        public CompanyKey() : base("Company")
        {
        }

        /// <summary>
        /// Create a business key of the CompanyKey class
        /// </summary>
        /// <param name="businessKey"></param>
        public CompanyKey(CompanyKey businessKey) : base(businessKey)
        {
        }

        /// <summary>
        /// Create a business key of the CompanyKey class
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="vATYear"></param>
        public CompanyKey(string companyCode, AlrilixInt vATYear) : base("Company")
        {
            base["CompanyCode"] = companyCode;
            base["VATYear"] = vATYear;
        }
        #endregion

        #region Properties

    /// <summary>
    /// Gets or sets the value of CompanyCode structure
    /// </summary>
        public string CompanyCode
        {
            get => (string)base["CompanyCode"];
            set
            {
                base["CompanyCode"] = value;
            }


        }
    /// <summary>
    /// Gets or sets the value of VATYear structure
    /// </summary>
        public AlrilixInt VATYear
        {
            get => (AlrilixInt)base["VATYear"];
            set
            {
                base["VATYear"] = value;
            }


        }
        #endregion
    }
    #endregion

}
