using System.Collections.Generic;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class ExcludedOperationParams
    {
        public ExcludedOperationParams()
        {
            Companies = new List<string>();
        }
        /// <summary>
        /// Year of cration of the list
        /// Year to restrict the search 
        /// </summary>
        public AlrilixInt VatYear { get; set; }

        /// <summary>
        /// PhysicalPerson = SubjectCategory.PP; LegalSubject = SubjectCategory.LP
        /// </summary>
        public CustSupplTypeAll SubjectType { get; set; }

        /// <summary>
        /// Specifies if the customer supplier is business or private
        /// B = bisiness
        /// V = plivate
        /// </summary>
        public CheckCustSupplPrintOrderType CheckCustSupplPrintOrderType { get; set; }

        /// <summary>
        /// OutPut full path file name for the ExcludedOperationOutput export
        /// </summary>
        public string OutputFile { get; set; }

        public List<string> Companies { get; private set; }
        /// <summary>
        /// Specifies the type (if any) of the electronic supply used (sale order, invoice, both, none)
        /// </summary>
        public ElectronicSupplyType ElectronicSupplyType { get; set; }

        /// <summary>
        /// Company code
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// Specifies if the customer-supplier switch (BL switch) must be taken into account, it must be considered only for select the criteria for the records that must be put in the "Operazioni non escluse" sheet (nelle righe di uscita da escludere sono presenti le operazioni il cui Customer/Supplyer è stato impostato Non variato (NV)).
        /// true --> BL switch
        /// false --> NO BL switch
        /// </summary>
        public bool BLCustSuppl { get; set; }

        public bool C3UsageType0 { get; set; }
        public bool C3UsageType1 { get; set; }
        public bool C3UsageType2 { get; set; }
        public bool C3UsageType3 { get; set; }
        public bool C3UsageType4 { get; set; }
    }
}
