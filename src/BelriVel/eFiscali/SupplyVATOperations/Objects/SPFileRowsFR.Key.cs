using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region Business object key: SPFileRowsFR
    /// <summary>
    /// This module implements the key <b>SPFileRowsFRKey</b> for the business object <b>SPFileRowsFR</b>.
    /// </summary>
    [Serializable()]
    public class SPFileRowsFRKey : BaseBusinessKey
    {
        #region Constructors

        /// <overloads>
        /// Creates an instance of this class.
        /// </overloads>
        /// <summary>
        /// This method creates an instance of this class.
        /// </summary>
        public SPFileRowsFRKey() : base("SPFileRowsFR") { }

        /// <summary>
        /// This method creates an instance of this class using the specified business key as base.
        /// </summary>
        /// <param name="businessKey">
        /// The base business key.
        /// </param>
        public SPFileRowsFRKey(SPFileRowsFRKey businessKey)
          : base(businessKey)
        {
        }

        /// <summary>
        /// This method creates an instance of this class using the specified values for its properties.
        /// </summary>
        /// <param name="supplyProgr">
        /// The value for the property <b>SupplyProgr</b>.
        /// </param>
        /// <param name="supplyRowProgr">
        /// The value for the property <b>SupplyRowProgr</b>.
        /// </param>
        public SPFileRowsFRKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
          : base("SPFileRowsFR")
        {
            // The name "SupplyProgr" is the slot that the property below reads and writes. If it
            // is renamed on only one side, the property and the constructor address different
            // slots.
            this["SupplyProgr"] = supplyProgr;
            // Together with SupplyProgr, this value makes up the two-part key. Two keys with the
            // same SupplyProgr differ only by SupplyRowProgr.
            this["SupplyRowProgr"] = supplyRowProgr;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This method gets or sets the value of the property <b>SupplyProgr</b>.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                // The cast expects the slot to hold an AlrilixInt, as the constructor and the
                // setter store it. Anything else stored under this name fails here.
                return (AlrilixInt)this["SupplyProgr"];
            }
            set
            {
                // This writes the same slot that the values constructor fills, so setting it after
                // construction replaces that value.
                this["SupplyProgr"] = value;
            }
        }

        /// <summary>
        /// This method gets or sets the value of the property <b>SupplyRowProgr</b>.
        /// </summary>
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                // Same rule as SupplyProgr: the cast only succeeds if "SupplyRowProgr" was stored
                // as an AlrilixInt.
                return (AlrilixInt)this["SupplyRowProgr"];
            }
            set
            {
                this["SupplyRowProgr"] = value;
            }
        }

        #endregion
    }
    #endregion
}
