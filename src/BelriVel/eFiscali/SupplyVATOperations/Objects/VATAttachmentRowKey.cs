using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects ;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Summary description for VATAttachmentRow declaration.
    /// </summary>
    [Serializable()]
    public class VATAttachmentRowKey: BaseBusinessKey
    {
        #region Constructor
        public VATAttachmentRowKey()
            : base("VATAttachmentRow")
        {

        }
		
        public VATAttachmentRowKey(VATAttachmentRowKey businessKey)
            : base(businessKey)
        {

        }

        public VATAttachmentRowKey(string companyCode, AlrilixInt vATYear, AlrilixInt docCumulative, AlrilixInt docCumulativeRow)
            : base("VATAttachmentRow")
        {
            base["CompanyCode"] = companyCode;
            base["VATYear"] = vATYear;
            base["DocCumulative"] = docCumulative;
            base["DocCumulativeRow"] = docCumulativeRow;
        }

        #endregion

        #region public members
		
        /// <summary>
        /// Gets or sets the value of the CompanyCode field
        /// </summary>
        public string CompanyCode 
        {
            get 
            {
                return (string)base["CompanyCode"]; 
            }
            set 
            {			     
                base["CompanyCode"] = (string)value; 
            }
        }
		
        /// <summary>
        /// Gets or sets the value of the VATYear field
        /// </summary>
        public AlrilixInt VATYear 
        {
            get 
            {
                return (AlrilixInt)base["VATYear"]; 
            }
            set 
            {			     
                base["VATYear"] = (AlrilixInt)value; 
            }
        }
		
        /// <summary>
        /// Gets or sets the value of the DocCumulative field
        /// </summary>
        public AlrilixInt DocCumulative 
        {
            get 
            {
                return (AlrilixInt)base["DocCumulative"]; 
            }
            set 
            {			     
                base["DocCumulative"] = (AlrilixInt)value; 
            }
        }
		
        /// <summary>
        /// Gets or sets the value of the DocCumulativeRow field
        /// </summary>
        public AlrilixInt DocCumulativeRow 
        {
            get 
            {
                return (AlrilixInt)base["DocCumulativeRow"]; 
            }
            set 
            {			     
                base["DocCumulativeRow"] = (AlrilixInt)value; 
            }
        }

        #endregion
    } // End Of Class VATAttachmentRowKey
} // End Of Namespace BelriVel.eFiscali.SupplyVATOperations.Objects
