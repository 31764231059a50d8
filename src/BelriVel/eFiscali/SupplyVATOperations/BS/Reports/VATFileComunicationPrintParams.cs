/*
 * A plain parameter holder for printing the VAT communication file. It adds two boolean options,
 * an output path, a VATMonth and a VATQuarter to the supply selection inherited from
 * VatFileSuppliesToPrecess. No property validates or transforms its value.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class VATFileComunicationPrintParams : VatFileSuppliesToPrecess
    {
        private string outputFile;
        private VATMonth month;
        private VATQuarter quarter;

        #region <=---[ PROPRIETA ]---=>

        /// <summary>
        /// The two flags are auto-properties, while the other three use explicit backing fields;
        /// both kinds behave as plain get/set.
        /// </summary>
        public Boolean PrintFileOption { get; set; }
        public Boolean OpenFileOption { get; set; }
        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }
        public VATMonth Month
        {
            get { return month; }
            set { month = value; }
        }
        public VATQuarter Quarter
        {
            get { return quarter; }
            set { quarter = value; }
        }

        #endregion

    }
}
