using System;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public delegate void VariationNoteDataCancelEventHandler(VariationNoteDataCancelEventArgs args);

    public class VariationNoteDataCancelEventArgs : EventArgs
    {
        private bool cancelOperation;

        /// <summary>
        /// Get or set a value that indicates whether the current print operation should be cancelled.
        /// </summary>
        public bool CancelOperation
        {
            get { return cancelOperation; }
            set { cancelOperation = value; }
        }

    }
}
