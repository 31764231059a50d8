/*
 * Carries a company group code and a VAT year as plain get/set values, with no checks; unset, they
 * stay null and 0.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
   public class RemoveAllAccountingRsnParams
  {
      private string companyGroupCode;
      private int vatYear;

      public string CompanyGroupCode
      {
          get { return companyGroupCode; }
          set { companyGroupCode = value; }
      }

      public int VATYear
      {
          get { return vatYear; }
          set { vatYear = value; }
      }
  }
}
