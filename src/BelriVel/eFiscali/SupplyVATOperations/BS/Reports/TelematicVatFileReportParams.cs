/*
 * Holds the parameters for a telematic VAT file report: a reporting year, flags for printing the
 * customers and suppliers sections, and an ordered list of per-supply entries, each pairing a
 * supply number with an output file path. Callers add supply entries one at a time through
 * AddTelematicSupplyParams and read them back through a read-only view, so the list can be changed
 * from outside only by appending.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Alrilix Telematic reports parameter.
	/// </summary>
	public class TelematicSupplyParams
	{
        private AlrilixInt supplyNumber;
        private String outputFile;

        /// <summary>
        /// Stored exactly as given; nothing here checks the path.
        /// </summary>
        public String OutputFile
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

        /// <summary>
        /// Chiave della Fornitura
        /// </summary>
        public AlrilixInt SupplyNumber
        {
            get
            {
                return supplyNumber;
            }
            set
            {
                supplyNumber = value;
            }
        }

    }

    /// <summary>
    /// Alrilix Telematic reports parameter.
    /// </summary>
    public class TelematicVATFileReportParams
    {
        private AlrilixInt year;
        /// <summary>
        /// Created in the constructor and never reassigned, so it is never null; entries keep
        /// insertion order.
        /// </summary>
        private List<TelematicSupplyParams> telematicSuppliesParams;
        private AlrilixBool printCustomersSection;
        private AlrilixBool printSuppliersSection;

        /// <summary>
		/// Constructor.
		/// </summary>
		public TelematicVATFileReportParams()
		{
            telematicSuppliesParams = new List<TelematicSupplyParams>();
        }

        /// <summary>
        /// IVA Telematica anno di Rendicontazione
        /// </summary>
        public AlrilixInt VatYear
        {
            get
            {
                return year;
            }
            set
            {
                year = value;
            }
        }

        /// <summary>
        /// IVA Telematica Stampa Sezione Clenti
        /// </summary>
        public AlrilixBool PrintCustomersSection
        {
            get
            {
                return printCustomersSection;
            }
            set
            {
                printCustomersSection = value;
            }
        }

        /// <summary>
        /// IVA Telematica Stampa Sezione Fornitori
        /// </summary>
        public AlrilixBool PrintSuppliersSection
        {
            get
            {
                return printSuppliersSection;
            }
            set
            {
                printSuppliersSection = value;
            }
        }

        /// <summary>
        /// Appends without any checks, so a null entry or the same instance added twice is kept as
        /// given.
        /// </summary>
        public void AddTelematicSupplyParams(TelematicSupplyParams telematicSupplyParams)
        {
            this.telematicSuppliesParams.Add(telematicSupplyParams);
        }

        public ReadOnlyCollection<TelematicSupplyParams> TelematicSuppliesParams
        {
            get 
            {
                // Wraps the live list rather than copying it, so entries added later also show up
                // in a view obtained earlier; the entries themselves stay mutable.
                return this.telematicSuppliesParams.AsReadOnly();
            }
        }

    }    
}
