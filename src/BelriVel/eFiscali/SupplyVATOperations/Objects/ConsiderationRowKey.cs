using System;

using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region ConsiderationRowKey
    /// <summary>
    ///  Business key entity ConsiderationRowKey
    /// </summary>
    [Serializable]
    public class ConsiderationRowKey : BaseBusinessKey
    {
        #region Constructors
        /// <summary>
        /// Create a business key of the ConsiderationRowKey class
        /// </summary>
        public ConsiderationRowKey() : base("ConsiderationRow")
        {
        }

        /// <summary>
        /// Create a business key of the ConsiderationRowKey class
        /// </summary>
        /// <param name="businessKey"></param>
        public ConsiderationRowKey(ConsiderationRowKey businessKey) : base(businessKey)
        {
        }

        /// <summary>
        /// Create a business key of the ConsiderationRowKey class
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="vATYear"></param>
        /// <param name="docCumulative"></param>
        /// <param name="docCumulativeRow"></param>
        public ConsiderationRowKey(string companyCode, AlrilixInt vATYear, AlrilixInt docCumulative, AlrilixInt docCumulativeRow) : base("ConsiderationRow")
        {
            base["CompanyCode"] = companyCode;
            base["VATYear"] = vATYear;
            base["DocCumulative"] = docCumulative;
            base["DocCumulativeRow"] = docCumulativeRow;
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
    /// <summary>
    /// Gets or sets the value of DocCumulative structure
    /// </summary>
        public AlrilixInt DocCumulative
        {
            get => (AlrilixInt)base["DocCumulative"];
            set
            {
                base["DocCumulative"] = value;
            }


        }
    /// <summary>
    /// Gets or sets the value of DocCumulativeRow structure
    /// </summary>
        public AlrilixInt DocCumulativeRow
        {
            get => (AlrilixInt)base["DocCumulativeRow"];
            set
            {
                base["DocCumulativeRow"] = value;
            }


        }
        #endregion
    }
    #endregion

}
