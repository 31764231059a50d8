/*
 * Defines the delegate and the argument type for a supply-created notification. The arguments
 * carry the supply year and the supply number as settable AlrilixInt values.
 */
using System;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Unlike the usual EventHandler shape, the delegate takes only the arguments and has no sender
    /// parameter.
    /// </summary>
    public delegate void SupplyCreatedEventHandler(SupplyCreatedEventArgs args);

    public class SupplyCreatedEventArgs : EventArgs
    {
        
        #region "Private members"
        private AlrilixInt supplyNumber;
        private AlrilixInt vatYear;
        #endregion
       
        #region "Public members"

        /// <summary>
        /// Anno della fornitura
        /// </summary>
        public AlrilixInt VatYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Numero della fornitura
        /// </summary>
        public AlrilixInt SupplyNumber
        {
            get { return supplyNumber; }
            set { supplyNumber = value; }
        }

        #endregion
    }
}
