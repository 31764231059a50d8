using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    /// <summary>
	/// Business key for entity: FW_ACTKEY.
	/// </summary>
    [Serializable]
    public class FW_ACTKEYKey : BaseBusinessKey
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FW_ACTKEYKey class.
        /// </summary>
        public FW_ACTKEYKey() : 
				base("FW_ACTKEY")
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYKey class for clone method.
		/// </summary>
        public FW_ACTKEYKey(FW_ACTKEYKey businessKey) : 
				base(businessKey)
		{
		}
        /// <summary>
        /// Initializes a new instance of the FW_ACTKEYKey class with
        /// specified properties.
        /// </summary>
        public FW_ACTKEYKey(AlrilixInt code) : 
				base("FW_ACTKEY")
        {
            // Assign input properties;
            this["Code"] = code;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Property relative to column: Code.
        /// </summary>
        public AlrilixInt Code
        {
            get
            {
                // "Code" is the only key part. It must match the column name in FW_ACTKEYs.Code
                // and the MappingField on FW_ACTKEY.Code. The constructors pass "FW_ACTKEY", which
                // must equal FW_ACTKEYs.ElementAlias.
                return ((AlrilixInt)(this["Code"]));
            }
            set
            {
                this["Code"] = value;
            }
        }
        #endregion Properties
    }
}
