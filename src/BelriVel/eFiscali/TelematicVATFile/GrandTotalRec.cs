using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.TelematicVATFile
{
    /// <summary>
    /// Record tipo 3 (totali) del file Elenchi clienti e fornitori: numero dei clienti e dei fornitori e totali
    /// dei loro importi, come elementi non posizionali (codice di 8 caratteri + valore di 16) scritti solo se valorizzati.
    /// I codici TA seguono l'ordine degli elementi dei clienti (CL004001-CL011001) e dei fornitori (FR004001-FR013001).
    /// </summary>
    public class GrandTotalRec : TelematicFileSubjectsRec
    {
        public static int lenRecord = 1800;

        private const VATFileRecType recType = VATFileRecType.GrandTotals;

        private TelematicFileFields totals = new TelematicFileFields();

        private VATFileProgressiveNumberElement numberOfCustomers;
        private VATFileAmountElement customersTotalTaxableOperations;
        private VATFileAmountElement customersTotalAmountOperations;
        private VATFileAmountElement customersTotalNotTaxableOperations;
        private VATFileAmountElement customersTotalOperationsExemptFromVAT;
        private VATFileAmountElement customersTotalTaxableOperationsWithVATNotInInvoice;
        private VATFileAmountElement customersTotalTaxableOperationsPrevYear;
        private VATFileAmountElement customersTotalAmountOperationsPrevYear;
        private VATFileAmountElement customersTotalNotTaxableOperationsPrevYear;
        private VATFileAmountElement customersTotalOperationsExemptFromVATPrevYear;
        private VATFileAmountElement customersTotalTaxableOperationsWithVATNotInInvoicePrevYear;

        private VATFileProgressiveNumberElement numberOfSuppliers;
        private VATFileAmountElement suppliersTotalTaxableOperations;
        private VATFileAmountElement suppliersTotalAmountOperations;
        private VATFileAmountElement suppliersTotalTaxableOperationsWithVAT;
        private VATFileAmountElement suppliersTotalNotTaxableOperations;
        private VATFileAmountElement suppliersTotalOperationsExemptFromVAT;
        private VATFileAmountElement suppliersTotalTaxableOperationsWithVATNotInInvoice;
        private VATFileAmountElement suppliersTotalTaxableOperationsPrevYear;
        private VATFileAmountElement suppliersTotalAmountOperationsPrevYear;
        private VATFileAmountElement suppliersTotalTaxableOperationsWithVATPrevYear;
        private VATFileAmountElement suppliersTotalNotTaxableOperationsPrevYear;
        private VATFileAmountElement suppliersTotalOperationsExemptFromVATPrevYear;
        private VATFileAmountElement suppliersTotalTaxableOperationsWithVATNotInInvoicePrevYear;

        public GrandTotalRec()
            : base(GrandTotalRec.lenRecord)
        {
            this.RecordType = ((int)GrandTotalRec.recType).ToString();
            this.ElementIdSize = 8;
            this.ElementSize = 24;
            this.Filler.MaxLength = 116;
            this.MaxElements = 70;
            this.EndWithCrc = true;

            numberOfCustomers = AddNumber("TA001001");
            customersTotalTaxableOperations = AddAmount("TA002001");
            customersTotalAmountOperations = AddAmount("TA002002");
            customersTotalNotTaxableOperations = AddAmount("TA003001");
            customersTotalOperationsExemptFromVAT = AddAmount("TA004001");
            customersTotalTaxableOperationsWithVATNotInInvoice = AddAmount("TA005001");
            customersTotalTaxableOperationsPrevYear = AddAmount("TA006001");
            customersTotalAmountOperationsPrevYear = AddAmount("TA006002");
            customersTotalNotTaxableOperationsPrevYear = AddAmount("TA007001");
            customersTotalOperationsExemptFromVATPrevYear = AddAmount("TA008001");
            customersTotalTaxableOperationsWithVATNotInInvoicePrevYear = AddAmount("TA009001");

            numberOfSuppliers = AddNumber("TA010001");
            suppliersTotalTaxableOperations = AddAmount("TA011001");
            suppliersTotalAmountOperations = AddAmount("TA011002");
            suppliersTotalTaxableOperationsWithVAT = AddAmount("TA012001");
            suppliersTotalNotTaxableOperations = AddAmount("TA013001");
            suppliersTotalOperationsExemptFromVAT = AddAmount("TA014001");
            suppliersTotalTaxableOperationsWithVATNotInInvoice = AddAmount("TA015001");
            suppliersTotalTaxableOperationsPrevYear = AddAmount("TA016001");
            suppliersTotalAmountOperationsPrevYear = AddAmount("TA016002");
            suppliersTotalTaxableOperationsWithVATPrevYear = AddAmount("TA017001");
            suppliersTotalNotTaxableOperationsPrevYear = AddAmount("TA018001");
            suppliersTotalOperationsExemptFromVATPrevYear = AddAmount("TA019001");
            suppliersTotalTaxableOperationsWithVATNotInInvoicePrevYear = AddAmount("TA020001");
        }

        // I totali partono da zero: vi si sommano gli importi dei soggetti.
        private VATFileAmountElement AddAmount(string id)
        {
            VATFileAmountElement element = new VATFileAmountElement(id);
            element.Value = new AlrilixDecimal(0);
            totals.Add(element);
            return element;
        }

        private VATFileProgressiveNumberElement AddNumber(string id)
        {
            VATFileProgressiveNumberElement element = new VATFileProgressiveNumberElement(id);
            totals.Add(element);
            return element;
        }

        public override string ToString()
        {
            this.Reset();
            foreach (TelematicFileField field in totals)
            {
                if (!field.IsEmpty)
                {
                    this.AddField(field);
                }
            }

            string description = base.ToString();

            description = ((int)GrandTotalRec.recType).ToString() + description;
            description = description.ToUpper();

            return description;
        }

        public VATFileProgressiveNumberElement NumberOfCustomers { get { return numberOfCustomers; } }
        public VATFileAmountElement CustomersTotalTaxableOperations { get { return customersTotalTaxableOperations; } }
        public VATFileAmountElement CustomersTotalAmountOperations { get { return customersTotalAmountOperations; } }
        public VATFileAmountElement CustomersTotalNotTaxableOperations { get { return customersTotalNotTaxableOperations; } }
        public VATFileAmountElement CustomersTotalOperationsExemptFromVAT { get { return customersTotalOperationsExemptFromVAT; } }
        public VATFileAmountElement CustomersTotalTaxableOperationsWithVATNotInInvoice { get { return customersTotalTaxableOperationsWithVATNotInInvoice; } }
        public VATFileAmountElement CustomersTotalTaxableOperationsPrevYear { get { return customersTotalTaxableOperationsPrevYear; } }
        public VATFileAmountElement CustomersTotalAmountOperationsPrevYear { get { return customersTotalAmountOperationsPrevYear; } }
        public VATFileAmountElement CustomersTotalNotTaxableOperationsPrevYear { get { return customersTotalNotTaxableOperationsPrevYear; } }
        public VATFileAmountElement CustomersTotalOperationsExemptFromVATPrevYear { get { return customersTotalOperationsExemptFromVATPrevYear; } }
        public VATFileAmountElement CustomersTotalTaxableOperationsWithVATNotInInvoicePrevYear { get { return customersTotalTaxableOperationsWithVATNotInInvoicePrevYear; } }

        public VATFileProgressiveNumberElement NumberOfSuppliers { get { return numberOfSuppliers; } }
        public VATFileAmountElement SuppliersTotalTaxableOperations { get { return suppliersTotalTaxableOperations; } }
        public VATFileAmountElement SuppliersTotalAmountOperations { get { return suppliersTotalAmountOperations; } }
        public VATFileAmountElement SuppliersTotalTaxableOperationsWithVAT { get { return suppliersTotalTaxableOperationsWithVAT; } }
        public VATFileAmountElement SuppliersTotalNotTaxableOperations { get { return suppliersTotalNotTaxableOperations; } }
        public VATFileAmountElement SuppliersTotalOperationsExemptFromVAT { get { return suppliersTotalOperationsExemptFromVAT; } }
        public VATFileAmountElement SuppliersTotalTaxableOperationsWithVATNotInInvoice { get { return suppliersTotalTaxableOperationsWithVATNotInInvoice; } }
        public VATFileAmountElement SuppliersTotalTaxableOperationsPrevYear { get { return suppliersTotalTaxableOperationsPrevYear; } }
        public VATFileAmountElement SuppliersTotalAmountOperationsPrevYear { get { return suppliersTotalAmountOperationsPrevYear; } }
        public VATFileAmountElement SuppliersTotalTaxableOperationsWithVATPrevYear { get { return suppliersTotalTaxableOperationsWithVATPrevYear; } }
        public VATFileAmountElement SuppliersTotalNotTaxableOperationsPrevYear { get { return suppliersTotalNotTaxableOperationsPrevYear; } }
        public VATFileAmountElement SuppliersTotalOperationsExemptFromVATPrevYear { get { return suppliersTotalOperationsExemptFromVATPrevYear; } }
        public VATFileAmountElement SuppliersTotalTaxableOperationsWithVATNotInInvoicePrevYear { get { return suppliersTotalTaxableOperationsWithVATNotInInvoicePrevYear; } }
    }
}
