/*
 * Declares a cancellation hook and a parameter holder for a printout of VAT codes. A handler
 * receives VATCodesReportCancelEventArgs and can set CancelOperation. VATCodesReportParams carries
 * the VAT year and the output file path.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Factory;

using BelriVel.PdfReport;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// The args object itself is passed, so a flag a handler sets stays visible to the code that
    /// raised the event after the call returns.
    /// </summary>
    public delegate void VATCodesReportCancelEventHandler(VATCodesReportCancelEventArgs args);

    /// <summary>
    /// Classe che implementa un evento per cancellare la stampa dei codici iva
    /// </summary>
    public class VATCodesReportCancelEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to false, so the operation is not cancelled unless a handler sets it.
        /// </summary>
        private bool cancelOperation;
        /// <summary>
        /// Indica se bisogna cancellare l'operazione corrente
        /// </summary>
        public bool CancelOperation
        {
            get
            {
                return cancelOperation;
            }
            set
            {
                cancelOperation = value;
            }
        }
    }
    /// <summary>
    /// Parametri per la stampa dei codici iva usati in registrazioni contabili
    /// </summary>
    public class VATCodesReportParams
    {
        /// <summary>
        /// Plain values with no validation. Until they are assigned, VATYear is 0 and OutputFile is
        /// null.
        /// </summary>
        private int vatYear;
        private string outputFile;

        public int VATYear
        {
            get
            {
                return vatYear;
            }
            set
            {
                vatYear = value;
            }
        }

        public string OutputFile
        {
            get
            {
                return outputFile;
            }
            set
            {
                outputFile = value;
            }
        }
    }
}
