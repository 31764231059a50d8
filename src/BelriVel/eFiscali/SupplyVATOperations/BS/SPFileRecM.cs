/*
 * Builds one fixed-width text record of the record type "M" (the constant just below). The record
 * holds a fiscal code, 44 twenty-character amount totals, blanks and a one-character trailer. The
 * constructor creates each field and registers it with the inherited field list, and the order of
 * those calls sets each field's position in the record. Callers fill the exposed field objects and
 * then call ToString, which takes the inherited rendering, puts the record type in front and
 * upper-cases the result.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Gets its layout and rendering from TelematicFileFields. It adds a fixed field sequence,
    /// read-only access to the fixed parts, and a ToString that prefixes the record type.
    /// </summary>
    public class SPFileRecM : TelematicFileFields
    {
        /// <summary>
        /// This single character is written by ToString in front of everything the inherited
        /// rendering produces, so it is the first character of the output line.
        /// </summary>
        public const string RecType = "M";

        /// <summary>
        /// Declared record width. No code shown here reads it; the field widths registered in the
        /// constructor are what the inherited rendering actually emits.
        /// </summary>
        public const int RecordLength = 1900;

        /// <summary>
        /// Fiscal code of the subject the totals belong to. It is the first field registered, so it
        /// comes straight after the record type.
        /// </summary>
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        /// <summary>
        /// Blank padding between the fiscal code and the first total, 72 characters wide.
        /// </summary>
        private TelematicFileFillerField filler1;
        /// <summary>
        /// Each total below is one amount element of width 20. Where it appears in the record
        /// depends on when the constructor adds it, not on where it is declared here.
        /// </summary>
        private VATFileAmountElement totalFEInvoices;
        private VATFileAmountElement totalFETaxableAmount;
        private VATFileAmountElement totalFEVATAmount;
        private VATFileAmountElement totalFESummaryDoc;
        private VATFileAmountElement totalFETaxableSummaryDoc;
        private VATFileAmountElement totalFEVATSummaryDoc;
        private VATFileAmountElement totalFESelfInvoice;
        private VATFileAmountElement totalFETaxableSelfInvoice;
        private VATFileAmountElement totalFEVATSelfInvoice;
        private VATFileAmountElement totalFRInvoices;
        private VATFileAmountElement totalFRTaxableAmount;
        private VATFileAmountElement totalFRVATAmount;
        private VATFileAmountElement totalFRSummaryDoc;
        private VATFileAmountElement totalFRTaxableSummaryDoc;
        private VATFileAmountElement totalFRVATSummaryDoc;
        private VATFileAmountElement totalFRSelfInvoice;
        private VATFileAmountElement totalFRTaxableSelfInvoice;
        private VATFileAmountElement totalFRVATSelfInvoice;
        private VATFileAmountElement totalFRReverseCharge;
        private VATFileAmountElement totalFRTaxableReverseCharge;
        private VATFileAmountElement totalFRVATReverseCharge;
        private VATFileAmountElement totalDFOperations;
        private VATFileAmountElement totalDFAmount;
        private VATFileAmountElement totalNEVariationNote;
        private VATFileAmountElement totalNETaxableAmount;
        private VATFileAmountElement totalNEVATAmount;
        private VATFileAmountElement totalNRVariationNote;
        private VATFileAmountElement totalNRVATAmount;
        private VATFileAmountElement totalNRTaxableAmount;
        private VATFileAmountElement totalFNInvoices;
        private VATFileAmountElement totalFNTaxableAmount;
        private VATFileAmountElement totalFNVATAmount;
        private VATFileAmountElement totalFNOperations;
        private VATFileAmountElement totalFNAmount;
        private VATFileAmountElement totalSEInvoices;
        private VATFileAmountElement totalSETaxableAmount;
        private VATFileAmountElement totalSEVATAmount;
        private VATFileAmountElement totalSEOperations;
        private VATFileAmountElement totalSEAmount;
        private VATFileAmountElement totalTUInvoices;
        private VATFileAmountElement totalTUTaxableAmount;
        private VATFileAmountElement totalTUVATAmount;
        private VATFileAmountElement totalTUOperations;
        private VATFileAmountElement totalTUAmount;
        /// <summary>
        /// Blank padding after the last total, 908 characters wide.
        /// </summary>
        private TelematicFileFillerField filler2;
        /// <summary>
        /// Twenty-character alphanumeric area that comes right before the trailing filler and the
        /// one-character field.
        /// </summary>
        private TelematicFileAlfanumericField telematicServiceSpace;
        /// <summary>
        /// Filler registered with width zero, between the alphanumeric area and the last field.
        /// </summary>
        private TelematicFileFillerField filler3;
        /// <summary>
        /// Last registered field, one character wide, created with "A" passed in.
        /// </summary>
        private TelematicFileAlfanumericField crc;

        /// <summary>
        /// Sets the layout by the order of its Add and AddFiller/AddAlfanumeric calls: the first
        /// call registered is rendered first. Reordering, adding or removing a call shifts every
        /// later field and changes the record's width. Each element is created once here and kept
        /// both in its private field and in the inherited list.
        /// </summary>
        public SPFileRecM()
        {
            // The fiscal code is built with its own default width and added first so that it leads
            // the data part of the record.
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);

            // AddFiller both registers the filler and returns it, so the reference can be exposed
            // through Filler1 without a separate Add call.
            filler1 = AddFiller(72);
            // The 44 totals all use width 20, giving 880 characters in total. Their Add order, not
            // the declaration order above, decides where each one sits.
            totalFEInvoices = new VATFileAmountElement(20);
            Add(totalFEInvoices);
            totalFETaxableAmount = new VATFileAmountElement(20);
            Add(totalFETaxableAmount);
            totalFEVATAmount = new VATFileAmountElement(20);
            Add(totalFEVATAmount);
            totalFESummaryDoc = new VATFileAmountElement(20);
            Add(totalFESummaryDoc);
            totalFETaxableSummaryDoc = new VATFileAmountElement(20);
            Add(totalFETaxableSummaryDoc);
            totalFEVATSummaryDoc = new VATFileAmountElement(20);
            Add(totalFEVATSummaryDoc);
            totalFESelfInvoice = new VATFileAmountElement(20);
            Add(totalFESelfInvoice);
            totalFETaxableSelfInvoice = new VATFileAmountElement(20);
            Add(totalFETaxableSelfInvoice);
            totalFEVATSelfInvoice = new VATFileAmountElement(20);
            Add(totalFEVATSelfInvoice);
            totalFRInvoices = new VATFileAmountElement(20);
            Add(totalFRInvoices);
            totalFRTaxableAmount = new VATFileAmountElement(20);
            Add(totalFRTaxableAmount);
            totalFRVATAmount = new VATFileAmountElement(20);
            Add(totalFRVATAmount);
            totalFRSummaryDoc = new VATFileAmountElement(20);
            Add(totalFRSummaryDoc);
            totalFRTaxableSummaryDoc = new VATFileAmountElement(20);
            Add(totalFRTaxableSummaryDoc);
            totalFRVATSummaryDoc = new VATFileAmountElement(20);
            Add(totalFRVATSummaryDoc);
            totalFRSelfInvoice = new VATFileAmountElement(20);
            Add(totalFRSelfInvoice);
            totalFRTaxableSelfInvoice = new VATFileAmountElement(20);
            Add(totalFRTaxableSelfInvoice);
            totalFRVATSelfInvoice = new VATFileAmountElement(20);
            Add(totalFRVATSelfInvoice);
            totalFRReverseCharge = new VATFileAmountElement(20);
            Add(totalFRReverseCharge);
            totalFRTaxableReverseCharge = new VATFileAmountElement(20);
            Add(totalFRTaxableReverseCharge);
            totalFRVATReverseCharge = new VATFileAmountElement(20);
            Add(totalFRVATReverseCharge);
            totalDFOperations = new VATFileAmountElement(20);
            Add(totalDFOperations);
            totalDFAmount = new VATFileAmountElement(20);
            Add(totalDFAmount);
            // In the NE group the VAT amount is added before the taxable amount. The record
            // therefore holds VAT first, even though the fields are declared taxable first.
            totalNEVariationNote = new VATFileAmountElement(20);
            Add(totalNEVariationNote);
            totalNEVATAmount = new VATFileAmountElement(20);
            Add(totalNEVATAmount);
            totalNETaxableAmount = new VATFileAmountElement(20);
            Add(totalNETaxableAmount);
            // In the NR group the order is note, VAT, then taxable, the same order as the
            // declarations.
            totalNRVariationNote = new VATFileAmountElement(20);
            Add(totalNRVariationNote);
            totalNRVATAmount = new VATFileAmountElement(20);
            Add(totalNRVATAmount);
            totalNRTaxableAmount = new VATFileAmountElement(20);
            Add(totalNRTaxableAmount);
            // The FN, SE and TU groups each add five totals in the same pattern: invoices,
            // taxable, VAT, operations, amount.
            totalFNInvoices = new VATFileAmountElement(20);
            Add(totalFNInvoices);
            totalFNTaxableAmount = new VATFileAmountElement(20);
            Add(totalFNTaxableAmount);
            totalFNVATAmount = new VATFileAmountElement(20);
            Add(totalFNVATAmount);
            totalFNOperations = new VATFileAmountElement(20);
            Add(totalFNOperations);
            totalFNAmount = new VATFileAmountElement(20);
            Add(totalFNAmount);
            totalSEInvoices = new VATFileAmountElement(20);
            Add(totalSEInvoices);
            totalSETaxableAmount = new VATFileAmountElement(20);
            Add(totalSETaxableAmount);
            totalSEVATAmount = new VATFileAmountElement(20);
            Add(totalSEVATAmount);
            totalSEOperations = new VATFileAmountElement(20);
            Add(totalSEOperations);
            totalSEAmount = new VATFileAmountElement(20);
            Add(totalSEAmount);
            totalTUInvoices = new VATFileAmountElement(20);
            Add(totalTUInvoices);
            totalTUTaxableAmount = new VATFileAmountElement(20);
            Add(totalTUTaxableAmount);
            totalTUVATAmount = new VATFileAmountElement(20);
            Add(totalTUVATAmount);
            totalTUOperations = new VATFileAmountElement(20);
            Add(totalTUOperations);
            totalTUAmount = new VATFileAmountElement(20);
            Add(totalTUAmount);
            // The closing fields come after all the totals: 908 blanks, 20 alphanumeric
            // characters, a zero-width filler, then one character.
            filler2 = AddFiller(908);
            // AddAlfanumeric registers and returns the field. It is kept in telematicServiceSpace,
            // but no property exposes it.
            telematicServiceSpace = AddAlfanumeric(20);
            filler3 = AddFiller(0);
            // One-character alphanumeric field registered last, with "A" passed to it; it is
            // exposed read-only through Crc.
            crc = AddAlfanumeric(1, "A");
        }

        /// <summary>
        /// The fiscal code and filler properties have getters only. Callers change the contents of
        /// the registered object instead of swapping it out.
        /// </summary>
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode { get { return obligatedSubjectFiscalCode; } }
        public TelematicFileFillerField Filler1 { get { return filler1; } }

        /// <summary>
        /// Each total has a getter and a setter. The setter only reassigns the private field; the
        /// object the constructor added to the inherited list stays in that list.
        /// </summary>
        public VATFileAmountElement TotalFETaxableAmount { get { return totalFETaxableAmount; } set { totalFETaxableAmount = value; } }
        public VATFileAmountElement TotalFEVATAmount { get { return totalFEVATAmount; } set { totalFEVATAmount = value; } }
        public VATFileAmountElement TotalFEInvoices { get { return totalFEInvoices; } set { totalFEInvoices = value; } }
        public VATFileAmountElement TotalFESummaryDoc { get { return totalFESummaryDoc; } set { totalFESummaryDoc = value; } }
        public VATFileAmountElement TotalFETaxableSummaryDoc { get { return totalFETaxableSummaryDoc; } set { totalFETaxableSummaryDoc = value; } }
        public VATFileAmountElement TotalFEVATSummaryDoc { get { return totalFEVATSummaryDoc; } set { totalFEVATSummaryDoc = value; } }
        public VATFileAmountElement TotalFESelfInvoice { get { return totalFESelfInvoice; } set { totalFESelfInvoice = value; } }
        public VATFileAmountElement TotalFETaxableSelfInvoice { get { return totalFETaxableSelfInvoice; } set { totalFETaxableSelfInvoice = value; } }
        public VATFileAmountElement TotalFEVATSelfInvoice { get { return totalFEVATSelfInvoice; } set { totalFEVATSelfInvoice = value; } }

        public VATFileAmountElement TotalFRTaxableAmount { get { return totalFRTaxableAmount; } set { totalFRTaxableAmount = value; } }
        public VATFileAmountElement TotalFRVATAmount { get { return totalFRVATAmount; } set { totalFRVATAmount = value; } }
        public VATFileAmountElement TotalFRInvoices { get { return totalFRInvoices; } set { totalFRInvoices = value; } }
        public VATFileAmountElement TotalFRSummaryDoc { get { return totalFRSummaryDoc; } set { totalFRSummaryDoc = value; } }
        public VATFileAmountElement TotalFRTaxableSummaryDoc { get { return totalFRTaxableSummaryDoc; } set { totalFRTaxableSummaryDoc = value; } }
        public VATFileAmountElement TotalFRVATSummaryDoc { get { return totalFRVATSummaryDoc; } set { totalFRVATSummaryDoc = value; } }
        public VATFileAmountElement TotalFRSelfInvoice { get { return totalFRSelfInvoice; } set { totalFRSelfInvoice = value; } }
        public VATFileAmountElement TotalFRTaxableSelfInvoice { get { return totalFRTaxableSelfInvoice; } set { totalFRTaxableSelfInvoice = value; } }
        public VATFileAmountElement TotalFRVATSelfInvoice { get { return totalFRVATSelfInvoice; } set { totalFRVATSelfInvoice = value; } }
        public VATFileAmountElement TotalFRReverseCharge { get { return totalFRReverseCharge; } set { totalFRReverseCharge = value; } }
        public VATFileAmountElement TotalFRTaxableReverseCharge { get { return totalFRTaxableReverseCharge; } set { totalFRTaxableReverseCharge = value; } }
        public VATFileAmountElement TotalFRVATReverseCharge { get { return totalFRVATReverseCharge; } set { totalFRVATReverseCharge = value; } }
        public VATFileAmountElement TotalDFOperations { get { return totalDFOperations; } set { totalDFOperations = value; } }
        public VATFileAmountElement TotalDFAmount { get { return totalDFAmount; } set { totalDFAmount = value; } }

        public VATFileAmountElement TotalNEVariationNote { get { return totalNEVariationNote; } set { totalNEVariationNote = value; } }
        public VATFileAmountElement TotalNEVATAmount { get { return totalNEVATAmount; } set { totalNEVATAmount = value; } }
        public VATFileAmountElement TotalNETaxableAmount { get { return totalNETaxableAmount; } set { totalNETaxableAmount = value; } }
        public VATFileAmountElement TotalNRVariationNote { get { return totalNRVariationNote; } set { totalNRVariationNote = value; } }
        public VATFileAmountElement TotalNRVATAmount { get { return totalNRVATAmount; } set { totalNRVATAmount = value; } }
        public VATFileAmountElement TotalNRTaxableAmount { get { return totalNRTaxableAmount; } set { totalNRTaxableAmount = value; } }
        public VATFileAmountElement TotalFNInvoices { get { return totalFNInvoices; } set { totalFNInvoices = value; } }
        public VATFileAmountElement TotalFNTaxableAmount { get { return totalFNTaxableAmount; } set { totalFNTaxableAmount = value; } }
        public VATFileAmountElement TotalFNVATAmount { get { return totalFNVATAmount; } set { totalFNVATAmount = value; } }
        public VATFileAmountElement TotalFNOperations { get { return totalFNOperations; } set { totalFNOperations = value; } }
        public VATFileAmountElement TotalFNAmount { get { return totalFNAmount; } set { totalFNAmount = value; } }
        public VATFileAmountElement TotalSEInvoices { get { return totalSEInvoices; } set { totalSEInvoices = value; } }
        public VATFileAmountElement TotalSETaxableAmount { get { return totalSETaxableAmount; } set { totalSETaxableAmount = value; } }
        public VATFileAmountElement TotalSEVATAmount { get { return totalSEVATAmount; } set { totalSEVATAmount = value; } }
        public VATFileAmountElement TotalSEOperations { get { return totalSEOperations; } set { totalSEOperations = value; } }
        public VATFileAmountElement TotalSEAmount { get { return totalSEAmount; } set { totalSEAmount = value; } }
        public VATFileAmountElement TotalTUInvoices { get { return totalTUInvoices; } set { totalTUInvoices = value; } }
        public VATFileAmountElement TotalTUTaxableAmount { get { return totalTUTaxableAmount; } set { totalTUTaxableAmount = value; } }
        public VATFileAmountElement TotalTUVATAmount { get { return totalTUVATAmount; } set { totalTUVATAmount = value; } }
        public VATFileAmountElement TotalTUOperations { get { return totalTUOperations; } set { totalTUOperations = value; } }
        public VATFileAmountElement TotalTUAmount { get { return totalTUAmount; } set { totalTUAmount = value; } }
        /// <summary>
        /// Getters only, returning the objects the constructor registered.
        /// </summary>
        public TelematicFileFillerField Filler2 { get { return filler2; } }
        public TelematicFileFillerField Filler3 { get { return filler3; } }
        public TelematicFileAlfanumericField Crc { get { return crc; } }

        /// <summary>
        /// Builds the output line in three steps: the inherited rendering of the registered fields,
        /// the record type put in front, then the whole text upper-cased. For example, an inherited
        /// result "abc" becomes "Mabc" and then "MABC".
        /// </summary>
        public override string ToString()
        {
            // Renders the registered fields; their order and widths come from the constructor.
            string rc = base.ToString();
            // The type character is added here rather than registered as a field, so it sits
            // outside the inherited field list.
            rc = RecType + rc;
            // Upper-casing runs after the prefix is added and covers every field, including
            // alphanumeric contents. The parameterless string.ToUpper uses the current culture's
            // casing rules.
            rc = rc.ToUpper();
            return rc;
        }
    }
}
