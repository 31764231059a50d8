/*
 * Holds two settable inputs, a company group code and an integer VAT year; the setters store
 * whatever they are given, so a null code or any year value passes through unchanged.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS {
    using BelriVel.eFiscali.SupplyVATOperations.DL;

    public class RemoveAllVATCodeParams
    {
        private string companyGroupCode;
        private int vatYear;

        public string CompanyGroupCode
        {
            get => 
                this.companyGroupCode;
            set => 
                this.companyGroupCode = value;
        }

        public int VATYear
        {
            get => 
                this.vatYear;
            set => 
                this.vatYear = value;
        }
    }
}
