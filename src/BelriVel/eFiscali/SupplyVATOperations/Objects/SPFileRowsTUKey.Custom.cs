/*
 * Serializable business key for "SPFileRowsTU" made of two AlrilixInt parts, SupplyProgr and
 * SupplyRowProgr. The constructor and the typed properties both reach these parts through the base
 * indexer under fixed string names.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable()]
    public class SPFileRowsTUKey : BaseBusinessKey
    {  
        public SPFileRowsTUKey() : base("SPFileRowsTU") { }

        /// <summary>
        /// Build key as a copy of another key
        /// </summary>
        /// <param name="businessKey"></param>
        public SPFileRowsTUKey(SPFileRowsTUKey businessKey) : base(businessKey) { }

        /// <summary>
        /// The names stored here must match the ones the properties use, or the values would not
        /// read back.
        /// </summary>
        public SPFileRowsTUKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("SPFileRowsTU")
        {
            base["SupplyProgr"] = supplyProgr;
            base["SupplyRowProgr"] = supplyRowProgr;
        }

        public AlrilixInt SupplyProgr
        {
            // The cast expects an AlrilixInt under this name.
            get { return (AlrilixInt)base["SupplyProgr"]; }
            set { base["SupplyProgr"] = value; }
        }

        public AlrilixInt SupplyRowProgr
        {
            get { return (AlrilixInt)base["SupplyRowProgr"]; }
            set { base["SupplyRowProgr"] = value; }
        }

    }
}
