/*
 * Defines the business key for C3FileDataNFCRows records. It has two AlrilixInt parts, SupplyProgr
 * and SupplyRowProgr, which it stores in the base key's string-indexed slots under the entity name
 * "C3FileDataNFCRows" and reads back through typed properties.
 */
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;


    [Serializable()]
    public class C3FileDataNFCRowsKey : BaseBusinessKey
    {
        
        public C3FileDataNFCRowsKey(): base("C3FileDataNFCRows")
        {
        }
        
        public C3FileDataNFCRowsKey(C3FileDataNFCRowsKey businessKey) : 
                base(businessKey)
        {
        }
        
        /// <summary>
        /// Both parts are written under the same slot names the properties read, so a key built
        /// here returns these values from SupplyProgr and SupplyRowProgr.
        /// </summary>
        public C3FileDataNFCRowsKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : 
                base("C3FileDataNFCRows")
        {
            this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }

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
    }
}
