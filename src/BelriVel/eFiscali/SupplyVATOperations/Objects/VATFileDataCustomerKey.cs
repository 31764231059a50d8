/*
 * Composite key for VATFileDataCustomer rows, built from CustomerProgr and SupplyProgr. Both
 * values are stored through the base key's string indexer, under a table name given to the base
 * constructor; the row class creates an empty instance of this key in CreateBusinessKey.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Class Implementation for DataKey VATFileDataCustomer (from table :VATFileDataCustomer)
    /// </summary>
    [Serializable]
    public class VATFileDataCustomerKey : BaseBusinessKey
    {
        #region Constructors

        public VATFileDataCustomerKey()
            :
            base("VATFileDataCustomer")
        {
        }

        public VATFileDataCustomerKey(VATFileDataCustomerKey businessKey)
		    : base((BaseBusinessKey)businessKey)
        {
        }

        /// <summary>
        /// These indexer names must equal the ones the properties below read and the row's
        /// MappingField columns.
        /// </summary>
        public VATFileDataCustomerKey(AlrilixInt customerProgr, AlrilixInt supplyProgr)
            :
            base("VATFileDataCustomer")
        {
            this["CustomerProgr"] = customerProgr;
            this["SupplyProgr"] = supplyProgr;
        }
        #endregion

        #region Public Properties

        public AlrilixInt CustomerProgr
        {
            get
            {
                // The explicit cast throws InvalidCastException if another type was stored under
                // this name.
                return (AlrilixInt)this["CustomerProgr"];
            }
            set
            {
                this["CustomerProgr"] = value;
            }
        }

        public AlrilixInt SupplyProgr
        {
            get
            {
                return (AlrilixInt)this["SupplyProgr"];
            }
            set
            {
                this["SupplyProgr"] = value;
            }
        }
        #endregion
    }
}
