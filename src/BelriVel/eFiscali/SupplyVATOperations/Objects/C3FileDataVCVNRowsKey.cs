/*
 * Defines the business key for C3FileDataVCVNRows records, which is the key
 * C3FileDataVCVNRows.CreateBusinessKey returns. It has two AlrilixInt parts, SupplyProgr and
 * SupplyRowProgr, held in the base key's string-indexed slots under the entity name
 * "C3FileDataVCVNRows".
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable()]
    public class C3FileDataVCVNRowsKey : BaseBusinessKey
    {
        
        public C3FileDataVCVNRowsKey(): base("C3FileDataVCVNRows")
        {
        }
        
        public C3FileDataVCVNRowsKey(C3FileDataVCVNRowsKey businessKey) : 
                base(businessKey)
        {
        }
        
        public C3FileDataVCVNRowsKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : 
                base("C3FileDataVCVNRows")
        {
            this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }

        public AlrilixInt SupplyProgr
        {
            get
            {
                // The getter casts whatever the slot holds, so this slot name must stay identical
                // to the one used by the constructor and the setter.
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
