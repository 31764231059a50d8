/*
 * Models a customers record of the VAT file and turns its flat list of coded elements into one
 * CustomerFields object per customer. The constructor sets the sizes and limits the base subject
 * record uses: 8-character element ids, 24-character elements, at most 70 elements and a trailing
 * crc. GetAllCustomers walks the elements in order. Each CL001001 starts a new customer, and the
 * following ids fill that customer's fiscal code, VAT number and amounts.
 */
using System.Collections.ObjectModel;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.TelematicVATFile
{
    public class CustomersRec : TelematicFileSubjectsRec
    {
        public static int lenRecord = 1800;

        /// <summary>
        /// Fixed for every instance. ToString uses its integer value as the description prefix.
        /// </summary>
        private const VATFileRecType recType = VATFileRecType.Customers;

        public CustomersRec()
            : base(CustomersRec.lenRecord)
        {
            this.ElementIdSize = 8;
            this.ElementSize = 24;
            this.Filler.MaxLength = 116;
            this.MaxElements = 70;
            this.EndWithCrc = true;
        }

        public override string ToString()
        {
            string description = base.ToString();

            description = ((int)CustomersRec.recType).ToString() + description;
            description = description.ToUpper();

            return description;
        }

        /// <summary>
        /// Element id that marks the start of a customer, the same value GetAllCustomers uses to
        /// begin a new entry.
        /// </summary>
        protected override string IdSubject
        {
            get { return "CL001001"; }
        }

        /// <summary>
        /// indexCustomer starts at 0 and always points at the last customer added. Each
        /// non-starting id is written to that customer, so element order decides which customer
        /// gets a value. Ids not listed are ignored, and amount fields are cast to AlrilixDecimal
        /// from the stored value.
        /// </summary>
        public Collection<CustomerFields> GetAllCustomers()
        {
            CustomerFields customer = null;
            Collection<CustomerFields> customers = new Collection<CustomerFields>();

            int indexCustomer = 0;
            for (int i = 0; i < this.ElementsCount; i++)
            {
                TelematicFileField field = this[i];
                switch (field.Id)
                {
                    // Adding the new customer before any of its other fields are read means its
                    // remaining properties keep their defaults when their ids are absent.
                    case "CL001001":
                        customer = new CustomerFields();
                        customers.Add(customer);
                        indexCustomer = customers.Count - 1;
                        break;
                    case "CL002001":
                        customers[indexCustomer].FiscalCode.Value = field.Value;
                        break;
                    case "CL003001":
                        customers[indexCustomer].VATRegNumber.Value = field.Value;
                        break;
                    case "CL004001":
                        customers[indexCustomer].TaxableOperations.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL004002":
                        customers[indexCustomer].AmountOperations.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL005001":
                        customers[indexCustomer].NotTaxableOperations.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL006001":
                        customers[indexCustomer].OperationsExemptFromVAT.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL007001":
                        customers[indexCustomer].TaxableOperationsWithVATNotInInvoice.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL008001":
                        customers[indexCustomer].TaxableOperationsPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL008002":
                        customers[indexCustomer].AmountOperationsPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL009001":
                        customers[indexCustomer].NotTaxableOperationsPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL010001":
                        customers[indexCustomer].OperationsExemptFromVATPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case "CL011001":
                        customers[indexCustomer].TaxableOperationsWithVATNotInInvoicePrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                }
            }

            return customers;
        }
    }
}
