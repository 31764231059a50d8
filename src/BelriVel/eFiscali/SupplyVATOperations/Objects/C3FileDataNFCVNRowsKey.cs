/*
 * Business key for the C3FileDataNFCVNRows entity, made of SupplyProgr and SupplyRowProgr stored
 * in the base key's indexer under those names. Constructors build an empty key, copy another key,
 * or set both parts. The properties cast the stored value back to AlrilixInt on read.
 */
using System;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable]
    public class C3FileDataNFCVNRowsKey : BaseBusinessKey
    {
        public C3FileDataNFCVNRowsKey()
            : base("C3FileDataNFCVNRows") { }

        public C3FileDataNFCVNRowsKey(C3FileDataNFCVNRowsKey businessKey)
            : base(businessKey) { }

        public C3FileDataNFCVNRowsKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
            : base("C3FileDataNFCVNRows")
        {
            this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }

        public AlrilixInt SupplyProgr
        {
            get { return (AlrilixInt)this["SupplyProgr"]; }
            set { this["SupplyProgr"] = value; }
        }

        public AlrilixInt SupplyRowProgr
        {
            get { return (AlrilixInt)this["SupplyRowProgr"]; }
            set { this["SupplyRowProgr"] = value; }
        }
    }
}
