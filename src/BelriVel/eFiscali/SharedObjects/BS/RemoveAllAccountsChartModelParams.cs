/*
 * Holds the company group code that AccountsChartModelBS.RemoveAll filters on; it starts as null.
 */
namespace BelriVel.eFiscali.SharedObjects.BS
{
    public class RemoveAllAccountsChartModelParams
    {
        private string companyGroupCode = null;
        public string CompanyGroupCode
        {
          get { return companyGroupCode; }
          set { companyGroupCode = value; }
        }
    }
}
