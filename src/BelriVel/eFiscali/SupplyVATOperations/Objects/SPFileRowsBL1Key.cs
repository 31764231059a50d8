namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;

    /// <summary>
    /// This is the SPFileRowsBL1Key class.
    /// Business Key for Supply Item.
    /// </summary>
    [Serializable]
    public class SPFileRowsBL1Key : BaseBusinessKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileRowsBL1Key"/> class.
        /// </summary>
        public SPFileRowsBL1Key()
            : base("SPFileRowsBL1")
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileRowsBL1Key"/> class.
        /// </summary>
        /// <param name="businessKey">The business key.</param>
        public SPFileRowsBL1Key(SPFileRowsBL1Key businessKey) : base (businessKey)
        {        
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileRowsBL1Key"/> class.
        /// </summary>
        /// <param name="supplyProgr">The supply progr.</param>
        /// <param name="supplyRowProgr">The supply row progr.</param>
        public SPFileRowsBL1Key(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("SPFileRowsBL1")
        {
            // These key strings must match the ones the properties read; a mismatch would store a
            // value the getters never see.
            this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }

        /// <summary>
        /// Gets or sets the supply progr.
        /// </summary>
        /// <value>The supply progr.</value>
        public AlrilixInt SupplyProgr
        {
            // The cast throws if the "SupplyProgr" entry holds any type other than AlrilixInt, so
            // only AlrilixInt values belong under this key.
            get { return (AlrilixInt)(this["SupplyProgr"]); }
            set { this["SupplyProgr"] = value; }
        }

        /// <summary>
        /// Gets or sets the supply row progr.
        /// </summary>
        /// <value>The supply row progr.</value>
        public AlrilixInt SupplyRowProgr
        {
            // Same rule as SupplyProgr: the cast fails for any non-AlrilixInt value stored under
            // "SupplyRowProgr".
            get { return (AlrilixInt)(this["SupplyRowProgr"]); }
            set { this["SupplyRowProgr"] = value; }
        }
    }
}
