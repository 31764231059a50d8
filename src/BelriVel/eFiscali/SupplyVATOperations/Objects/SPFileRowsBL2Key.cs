/*
 * Business key for SPFileRowsBL2 rows, made up of SupplyProgr and SupplyRowProgr. Both values are
 * stored under their names in the base key's indexer, which the properties read and write.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    
    [SerializableAttribute()]
    public class SPFileRowsBL2Key : BaseBusinessKey
    {
        #region Constructors

        public SPFileRowsBL2Key() : 
                base("SPFileRowsBL2")
        {
        }

        public SPFileRowsBL2Key(SPFileRowsBL2Key businessKey) : 
                base(businessKey)
        {
        }

        /// <summary>
        /// Sets the same entity name as the parameterless constructor, then fills both key parts.
        /// The parameterless form leaves them unset until the properties are assigned.
        /// </summary>
        public SPFileRowsBL2Key(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : 
                base("SPFileRowsBL2")
        {
            this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }

        #endregion
        
        #region Properties

        public AlrilixInt SupplyProgr
        {
            get
            {
                return ((AlrilixInt)(this["SupplyProgr"]));
            }
            set
            {
                this["SupplyProgr"] = value;
            }
        }

        public AlrilixInt SupplyRowProgr
        {
            get
            {
                return ((AlrilixInt)(this["SupplyRowProgr"]));
            }
            set
            {
                this["SupplyRowProgr"] = value;
            }
        }

        #endregion


    }
}
