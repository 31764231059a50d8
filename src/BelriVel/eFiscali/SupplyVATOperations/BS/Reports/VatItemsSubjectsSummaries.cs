using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Voce dei dati di riepilogo dell'elenco clienti/fornitori: campo del tracciato telematico, descrizione e totale.
    /// </summary>
    public class VATItemsSummaryItem
    {
        public VATItemsSummaryItem(string itemCode, string itemName)
        {
            ItemCode = itemCode;
            ItemName = itemName;
            ItemBalance = 0m;
        }

        public string ItemCode { get; private set; }

        public string ItemName { get; private set; }

        public AlrilixDecimal ItemBalance { get; internal set; }
    }

    /// <summary>
    /// Totali di riepilogo dei clienti e dei fornitori stampati, per campo del tracciato telematico
    /// (CL004001..CL011001 clienti, FR004001..FR013001 fornitori; dal CL008001 / FR009001 le note di variazione).
    /// </summary>
    public class VatItemsSubjectsSummaries
    {
        private static readonly string[,] customerItems =
        {
            { "CL004001", "Operazioni imponibili - imponibile" },
            { "CL004002", "Operazioni imponibili - imposta" },
            { "CL005001", "Operazioni non imponibili" },
            { "CL006001", "Operazioni esenti" },
            { "CL007001", "Operazioni imponibili con IVA non esposta in fattura" },
            { "CL008001", "Note di variazione - operazioni imponibili - imponibile" },
            { "CL008002", "Note di variazione - operazioni imponibili - imposta" },
            { "CL009001", "Note di variazione - operazioni non imponibili" },
            { "CL010001", "Note di variazione - operazioni esenti" },
            { "CL011001", "Note di variazione - operazioni imponibili con IVA non esposta in fattura" }
        };

        private static readonly string[,] supplierItems =
        {
            { "FR004001", "Operazioni imponibili - imponibile" },
            { "FR004002", "Operazioni imponibili - imposta" },
            { "FR005001", "Operazioni imponibili con imposta compresa nel corrispettivo" },
            { "FR006001", "Operazioni non imponibili" },
            { "FR007001", "Operazioni esenti" },
            { "FR008001", "Operazioni imponibili con IVA non esposta in fattura" },
            { "FR009001", "Note di variazione - operazioni imponibili - imponibile" },
            { "FR009002", "Note di variazione - operazioni imponibili - imposta" },
            { "FR010001", "Note di variazione - operazioni imponibili con imposta compresa nel corrispettivo" },
            { "FR011001", "Note di variazione - operazioni non imponibili" },
            { "FR012001", "Note di variazione - operazioni esenti" },
            { "FR013001", "Note di variazione - operazioni imponibili con IVA non esposta in fattura" }
        };

        private List<VATItemsSummaryItem> customers;
        private List<VATItemsSummaryItem> suppliers;

        public VatItemsSubjectsSummaries()
        {
            Reset();
        }

        public ReadOnlyCollection<VATItemsSummaryItem> CustomersVatItemsSummery
        {
            get { return customers.AsReadOnly(); }
        }

        public ReadOnlyCollection<VATItemsSummaryItem> SuppliersVatItemsSummery
        {
            get { return suppliers.AsReadOnly(); }
        }

        /// <summary>
        /// Azzera i totali (nuova ditta).
        /// </summary>
        public void Reset()
        {
            customers = NewItems(customerItems);
            suppliers = NewItems(supplierItems);
        }

        public void AddVatFileCustomerSubject(VATFileDataCustomer customer)
        {
            Add(customers, customer.CL004001, customer.CL004002, customer.CL005001, customer.CL006001, customer.CL007001,
                customer.CL008001, customer.CL008002, customer.CL009001, customer.CL010001, customer.CL011001);
        }

        public void AddVatFileCustomerSubject(VATFileVatCodeItemsCustomer customer)
        {
            Add(customers, customer.TaxableOperations, customer.AmountOperations, customer.NotTaxableOperations,
                customer.OperationsExemptFromVAT, customer.TaxableOperationsWithVATNotInInvoice,
                customer.TaxableOperationsPrevYear, customer.AmountOperationsPrevYear, customer.NotTaxableOperationsPrevYear,
                customer.OperationsExemptFromVATPrevYear, customer.TaxableOperationsWithVATNotInInvoicePrevYear);
        }

        public void AddVatFileSupplierSubject(VATFileDataSupplier supplier)
        {
            Add(suppliers, supplier.FR004001, supplier.FR004002, supplier.FR005001, supplier.FR006001, supplier.FR007001,
                supplier.FR008001, supplier.FR009001, supplier.FR009002, supplier.FR010001, supplier.FR011001,
                supplier.FR012001, supplier.FR013001);
        }

        public void AddVatFileSupplierSubject(VATFileVatCodeItemsSupplier supplier)
        {
            Add(suppliers, supplier.TaxableOperations, supplier.AmountOperations, supplier.TaxableOperationsWithVAT,
                supplier.NotTaxableOperations, supplier.OperationsExemptFromVAT, supplier.TaxableOperationsWithVATNotInInvoice,
                supplier.TaxableOperationsPrevYear, supplier.AmountOperationsPrevYear, supplier.TaxableOperationsWithVATPrevYear,
                supplier.NotTaxableOperationsPrevYear, supplier.OperationsExemptFromVATPrevYear,
                supplier.TaxableOperationsWithVATNotInInvoicePrevYear);
        }

        private static List<VATItemsSummaryItem> NewItems(string[,] items)
        {
            List<VATItemsSummaryItem> list = new List<VATItemsSummaryItem>();
            for (int i = 0; i < items.GetLength(0); i++)
            {
                list.Add(new VATItemsSummaryItem(items[i, 0], items[i, 1]));
            }
            return list;
        }

        private static void Add(List<VATItemsSummaryItem> items, params AlrilixDecimal[] amounts)
        {
            for (int i = 0; i < amounts.Length; i++)
            {
                if (!amounts[i].IsNull)
                {
                    items[i].ItemBalance += amounts[i];
                }
            }
        }
    }
}
