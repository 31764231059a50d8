using System.Collections.ObjectModel;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.TelematicVATFile
{
    public class SuppliersRec : TelematicFileSubjectsRec
    {
        public static int lenRecord = 1800;

        private const VATFileRecType recType = VATFileRecType.Suppliers;

        public SuppliersRec()
            : base(SuppliersRec.lenRecord)
        {
            this.RecordType = ((int)SuppliersRec.recType).ToString();
            this.ElementIdSize = 8;
            this.ElementSize = 24;
            this.Filler.MaxLength = 116;
            this.MaxElements = 70;
            this.EndWithCrc = true;
        }

        public override string ToString()
        {
            string description = base.ToString();

            description = ((int)SuppliersRec.recType).ToString() + description;
            description = description.ToUpper();

            return description;
        }

        protected override string IdSubject
        {
            get { return SupplierFields.itemCode_Supplier; }
        }

        public Collection<SupplierFields> GetAllSuppliers()
        {
            SupplierFields supplier = null;
            Collection<SupplierFields> suppliers = new Collection<SupplierFields>();

            int indexSupplier = 0;
            for (int i = 0; i < this.ElementsCount; i++)
            {
                TelematicFileField field = this[i];
                switch (field.Id)
                {
                    case SupplierFields.itemCode_Supplier:
                        supplier = new SupplierFields();
                        suppliers.Add(supplier);
                        indexSupplier = suppliers.Count - 1;
                        break;
                    case SupplierFields.itemCode_FiscalCode:
                        suppliers[indexSupplier].FiscalCode.Value = field.Value;
                        break;
                    case SupplierFields.itemCode_VATRegNumber:
                        suppliers[indexSupplier].VATRegNumber.Value = field.Value;
                        break;
                    case SupplierFields.itemCode_FR004001:
                        suppliers[indexSupplier].TaxableOperations.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR004002:
                        suppliers[indexSupplier].AmountOperations.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR005001:
                        suppliers[indexSupplier].TaxableOperationsWithVAT.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR006001:
                        suppliers[indexSupplier].NotTaxableOperations.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR007001:
                        suppliers[indexSupplier].OperationsExemptFromVAT.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR008001:
                        suppliers[indexSupplier].TaxableOperationsWithVATNotInInvoice.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR009001:
                        suppliers[indexSupplier].TaxableOperationsPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR009002:
                        suppliers[indexSupplier].AmountOperationsPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR010001:
                        suppliers[indexSupplier].TaxableOperationsWithVATPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR011001:
                        suppliers[indexSupplier].NotTaxableOperationsPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR012001:
                        suppliers[indexSupplier].OperationsExemptFromVATPrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                    case SupplierFields.itemCode_FR013001:
                        suppliers[indexSupplier].TaxableOperationsWithVATNotInInvoicePrevYear.Value = (AlrilixDecimal)field.Value;
                        break;
                }
            }

            return suppliers;
        }
    }
}
